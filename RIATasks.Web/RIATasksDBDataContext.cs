/*
 * Maps the dbo.Tasks table to the Task entity through LINQ to SQL and runs FluentValidation rules
 * before a task is written. On SubmitChanges, LINQ to SQL routes inserts and updates of Task
 * through the private InsertTask and UpdateTask methods. These collect validation messages into
 * the entity's Errors list and perform the write only when that list is empty. Task raises
 * PropertyChanging and PropertyChanged from each setter, so the context can track which loaded
 * tasks changed.
 */
namespace RIATasks.Web
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;
    using System.ComponentModel.DataAnnotations;
    using FluentValidation;
    using System.Configuration;

    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name = "RIATasks")]
    public class RIATasksDBDataContext : System.Data.Linq.DataContext
    {
        /// <summary>
        /// Static, so every context instance reuses the same attribute-based mapping source.
        /// </summary>
        private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

        #region Extensibility Method Definitions
        /// <summary>
        /// LINQ to SQL finds this method by its Update-plus-entity-name signature and calls it
        /// during SubmitChanges in place of the default update. Errors is never cleared here, so
        /// any message already on the instance also blocks the write. A blocked update raises no
        /// exception, and SubmitChanges still completes.
        /// </summary>
        private void UpdateTask(Task instance)
        {
            TaskValidator objValidator = new TaskValidator();
            FluentValidation.Results.ValidationResult objValidationResult = objValidator.Validate(instance);
            if (!objValidationResult.IsValid)
            {
                foreach (var failure in objValidationResult.Errors)
                {
                    instance.Errors.Add(failure.ErrorMessage);
                }
            }
            if (instance.Errors.Count == 0)
            {
                this.ExecuteDynamicUpdate(instance);
            }
        }

        /// <summary>
        /// Runs both the general rules and the insert-only due-date rule, gathering every message
        /// from both before deciding. For example, an empty name plus a due date two days ago
        /// yields two messages and no insert, and the identity TaskID then stays 0.
        /// </summary>
        private void InsertTask(Task instance)
        {
            TaskValidator objValidator = new TaskValidator();
            TaskInsertValidator objInsertValidator = new TaskInsertValidator();
            FluentValidation.Results.ValidationResult objValidationResult = objValidator.Validate(instance);
            FluentValidation.Results.ValidationResult objInsertValidationResult = objInsertValidator.Validate(instance);
            if (!objValidationResult.IsValid)
            {
                foreach (var failure in objValidationResult.Errors)
                {
                    instance.Errors.Add(failure.ErrorMessage);
                }
            }
            if (!objInsertValidationResult.IsValid)
            {
                foreach (var failure in objInsertValidationResult.Errors)
                {
                    instance.Errors.Add(failure.ErrorMessage);
                }
            }
            if (instance.Errors.Count == 0)
            {
                this.ExecuteDynamicInsert(instance);
            }
        }
        #endregion

        /// <summary>
        /// Reads the RIATasksConnectionString entry from configuration; if that entry is absent,
        /// the indexer returns null and reading ConnectionString from it throws.
        /// </summary>
        public RIATasksDBDataContext() :
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["RIATasksConnectionString"].ConnectionString, mappingSource)
        {
        }

        public RIATasksDBDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        public RIATasksDBDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        public RIATasksDBDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
                base(connection, mappingSource)
        {
        }

        public RIATasksDBDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
                base(connection, mappingSource)
        {
        }

        public System.Data.Linq.Table<Task> Tasks
        {
            get
            {
                return this.GetTable<Task>();
            }
        }
    }

    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Tasks")]
    public class Task : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _TaskID;

        private string _TaskName;

        private string _TaskDescription;

        private int _UserID;

        private System.Nullable<System.DateTime> _DueDate;
        /// <summary>
        /// Not a mapped column, so it is never persisted; it carries validation and exception
        /// messages back to web service callers and starts empty on each new instance.
        /// </summary>
        public List<string> Errors = new List<string>();

    public event PropertyChangingEventHandler PropertyChanging;

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Identity primary key generated by the database; AutoSync.OnInsert copies the new value back
    /// onto the entity after a successful insert.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaskID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
    public int TaskID
    {
        get
        {
            return this._TaskID;
        }
        set
        {
            // Assigning an equal value raises no events, so the change tracker sees no change.
            if ((this._TaskID != value))
            {
                this.SendPropertyChanging();
                this._TaskID = value;
                this.SendPropertyChanged("TaskID");
            }
        }
    }

    /// <summary>
    /// The 50-character limit matches TaskValidator's MaximumLength rule.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaskName", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
    public string TaskName
    {
        get
        {
            return this._TaskName;
        }
        set
        {
            if ((this._TaskName != value))
            {
                this.SendPropertyChanging();
                this._TaskName = value;
                this.SendPropertyChanged("TaskName");
            }
        }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaskDescription", DbType = "NVarChar(MAX) NOT NULL", CanBeNull = false)]
    public string TaskDescription
    {
        get
        {
            return this._TaskDescription;
        }
        set
        {
            if ((this._TaskDescription != value))
            {
                this.SendPropertyChanging();
                this._TaskDescription = value;
                this.SendPropertyChanged("TaskDescription");
            }
        }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UserID", DbType = "Int NOT NULL")]
    public int UserID
    {
        get
        {
            return this._UserID;
        }
        set
        {
            if ((this._UserID != value))
            {
                this.SendPropertyChanging();
                this._UserID = value;
                this.SendPropertyChanged("UserID");
            }
        }
    }

    /// <summary>
    /// The only nullable column; a null due date passes TaskInsertValidator.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DueDate", DbType = "DateTime")]
    public System.Nullable<System.DateTime> DueDate
    {
        get
        {
            return this._DueDate;
        }
        set
        {
            if ((this._DueDate != value))
            {
                this.SendPropertyChanging();
                this._DueDate = value;
                this.SendPropertyChanged("DueDate");
            }
        }
    }

        public Task()
        {
        }

    /// <summary>
    /// Sends one shared empty-named args object, which is enough for the change tracker to copy
    /// original values before the first change.
    /// </summary>
    protected virtual void SendPropertyChanging()
    {
        if ((this.PropertyChanging != null))
        {
            this.PropertyChanging(this, emptyChangingEventArgs);
        }
    }

    protected virtual void SendPropertyChanged(String propertyName)
    {
        if ((this.PropertyChanged != null))
        {
            this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
}
