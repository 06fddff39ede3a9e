namespace RIATasks.wsRIATasks {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Task", Namespace="http://RalriNo.org/")]
    public partial class Task {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public RIATasks.wsRIATasks.ArrayOfString Errors { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public int TaskID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string TaskName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string TaskDescription { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public int UserID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public System.Nullable<System.DateTime> DueDate { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfString", Namespace="http://RalriNo.org/", ItemName="string")]
    public class ArrayOfString : System.Collections.ObjectModel.ObservableCollection<string> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetTasksRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetTasks", Namespace="http://RalriNo.org/", Order=0)]
        public RIATasks.wsRIATasks.GetTasksRequestBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class GetTasksRequestBody {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetTasksResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetTasksResponse", Namespace="http://RalriNo.org/", Order=0)]
        public RIATasks.wsRIATasks.GetTasksResponseBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://RalriNo.org/")]
    public partial class GetTasksResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public System.Collections.ObjectModel.ObservableCollection<RIATasks.wsRIATasks.Task> GetTasksResult;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteTaskRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteTask", Namespace="http://RalriNo.org/", Order=0)]
        public RIATasks.wsRIATasks.DeleteTaskRequestBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://RalriNo.org/")]
    public partial class DeleteTaskRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int TaskID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteTaskResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteTaskResponse", Namespace="http://RalriNo.org/", Order=0)]
        public RIATasks.wsRIATasks.DeleteTaskResponseBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://RalriNo.org/")]
    public partial class DeleteTaskResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public RIATasks.wsRIATasks.Task DeleteTaskResult;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateTaskRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateTask", Namespace="http://RalriNo.org/", Order=0)]
        public RIATasks.wsRIATasks.UpdateTaskRequestBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://RalriNo.org/")]
    public partial class UpdateTaskRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public RIATasks.wsRIATasks.Task objTask;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateTaskResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateTaskResponse", Namespace="http://RalriNo.org/", Order=0)]
        public RIATasks.wsRIATasks.UpdateTaskResponseBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://RalriNo.org/")]
    public partial class UpdateTaskResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public RIATasks.wsRIATasks.Task UpdateTaskResult;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InsertTaskRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="InsertTask", Namespace="http://RalriNo.org/", Order=0)]
        public RIATasks.wsRIATasks.InsertTaskRequestBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://RalriNo.org/")]
    public partial class InsertTaskRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public RIATasks.wsRIATasks.Task objTask;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InsertTaskResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="InsertTaskResponse", Namespace="http://RalriNo.org/", Order=0)]
        public RIATasks.wsRIATasks.InsertTaskResponseBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://RalriNo.org/")]
    public partial class InsertTaskResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public RIATasks.wsRIATasks.Task InsertTaskResult;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetTasksCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetTasksCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RIATasks.wsRIATasks.Task> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RIATasks.wsRIATasks.Task>)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class DeleteTaskCompletedEventArgs : TaskCompletedEventArgs {
        
        public DeleteTaskCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class UpdateTaskCompletedEventArgs : TaskCompletedEventArgs {
        
        public UpdateTaskCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class InsertTaskCompletedEventArgs : TaskCompletedEventArgs {
        
        public InsertTaskCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    // What DeleteTask, UpdateTask and InsertTask hand back: the Task that the service returns.
    public abstract class TaskCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        protected TaskCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RIATasks.wsRIATasks.Task Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((RIATasks.wsRIATasks.Task)(this.results[0]));
            }
        }
    }
}
