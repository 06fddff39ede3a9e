/*
 * Exposes task listing, insert, update and delete as ASMX web methods scoped to the user named in
 * the forms-authentication ticket. Each call opens its own data context and limits reads and
 * writes to rows whose UserID equals the caller's ID. Each returns a Task whose Errors list
 * carries validation or exception messages instead of throwing them to the client.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web;
using System.Web.Script.Services;
using System.Web.Services;

namespace RIATasks.Web
{
    [WebService(Namespace = "http://RalriNo.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [ToolboxItem(false)]
    public class WebService : System.Web.Services.WebService
    {

        /// <summary>
        /// Returns -1 when the request is not authenticated; otherwise it parses the identity name
        /// set by Default.LogUserIntoSite and throws if that name is not numeric.
        /// </summary>
        private int GetCurrentUserID()
        {
            int intUserID = -1;
            if (HttpContext.Current.User.Identity.IsAuthenticated)
            {
                intUserID = Convert.ToInt32(HttpContext.Current.User.Identity.Name);
            }
            return intUserID;
        }

        [WebMethod]
        public List<Task> GetTasks()
        {
            List<Task> lstTask = new List<Task>();
            RIATasksDBDataContext dc = new RIATasksDBDataContext();
            IQueryable<Task> qryTask = dc.Tasks.Where(Tasks => Tasks.UserID == GetCurrentUserID());
            lstTask = qryTask.ToList();
            return lstTask;
        }


        [WebMethod]
        public Task DeleteTask(int TaskID)
        {
            RIATasksDBDataContext dc = new RIATasksDBDataContext();
            Task objReturnTask = new Task();
            try
            {
                // Because the filter checks the owner as well as the ID, another user's task is
                // treated as missing, and a missing task returns an empty Task with no errors.
                var objTask = dc.Tasks.Where(Tasks => Tasks.TaskID == TaskID).Where(Tasks => Tasks.UserID == GetCurrentUserID()).FirstOrDefault();
                if (objTask != null)
                {
                    dc.Tasks.DeleteOnSubmit(objTask);
                    dc.SubmitChanges();
                    objReturnTask.Errors = objTask.Errors;
                }
            }
            catch (Exception ex)
            {
                objReturnTask.Errors.Add(ex.Message);
            }
            return objReturnTask;
        }

        [WebMethod]
        public Task UpdateTask(Task objTask)
        {
            RIATasksDBDataContext dc = new RIATasksDBDataContext();
            try
            {
                var objTaskSamePrimaryKey = dc.Tasks.Where(Tasks => Tasks.TaskID == objTask.TaskID).Where(Tasks => Tasks.UserID == GetCurrentUserID()).FirstOrDefault();
                if (objTaskSamePrimaryKey != null)
                {
                    // Only name, description and due date are copied, so the caller cannot change
                    // the stored TaskID or UserID.
                    objTaskSamePrimaryKey.TaskDescription = objTask.TaskDescription;
                    objTaskSamePrimaryKey.TaskName = objTask.TaskName;
                    objTaskSamePrimaryKey.DueDate = objTask.DueDate;
                    dc.SubmitChanges();
                    // Replaces the caller's list with whatever messages DataContext.UpdateTask
                    // collected.
                    objTask.Errors = objTaskSamePrimaryKey.Errors;
                }
            }
            catch (Exception ex)
            {
                objTask.Errors.Add(ex.Message);
            }
            return objTask;
        }

        [WebMethod]
        public Task InsertTask(Task objTask)
        {
            RIATasksDBDataContext dc = new RIATasksDBDataContext();
            try
            {
                // A fresh entity ignores any TaskID or UserID sent by the caller; the owner comes
                // from the current identity.
                Task newTask = new Task();
                newTask.TaskDescription = objTask.TaskDescription;
                newTask.TaskName = objTask.TaskName;
                newTask.UserID = GetCurrentUserID();
                newTask.DueDate = objTask.DueDate;
                dc.Tasks.InsertOnSubmit(newTask);
                dc.SubmitChanges();
                // Zero when validation blocked the insert; otherwise this is the identity value
                // synced back after the insert.
                objTask.TaskID = newTask.TaskID;
                objTask.Errors = newTask.Errors;
            }
            catch (Exception ex)
            {
                objTask.Errors.Add(ex.Message);
            }
            return objTask;
        }
    }
}
