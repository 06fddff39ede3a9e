/*
 * Exercises a running site end to end. The first test drives the log-in page over HttpClient with
 * Program.PostBack; the rest log in through Program.LogIn and call the SOAP proxy. Each test
 * inserts the tasks it checks and finds them again by the TaskID the insert returned. The private
 * helpers at the end turn each proxy call into an awaitable result, so a test reads as a plain
 * sequence of calls.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Net.Http;
using RIATasks.Example;
using RIATasks.wsRIATasks;
using Xunit;
using Tasks = System.Threading.Tasks;

namespace RIATasks.Tests
{
    // What the site does, through its log-in page and through the proxy, as the site's own callers do.
    public class SiteTests
    {
        /// <summary>
        /// Read once per run. The site must already be up at this address, ending in a slash so
        /// that relative page names resolve under it.
        /// </summary>
        static readonly Uri Site = new Uri(Environment.GetEnvironmentVariable("SITE_URL") ?? "http://127.0.0.1:8080/");

        [Fact]
        public async Tasks.Task LogInPage_PickingAUserLogsInAndTheZeroEntryLogsOut()
        {
            var cookies = new CookieContainer();
            var http = new HttpClient(new HttpClientHandler { CookieContainer = cookies });
            var page = await http.GetStringAsync(new Uri(Site, "Default.aspx"));
            // Before any user is picked the page has no Silverlight host, so its absence marks a
            // logged-out page.
            Assert.DoesNotContain("silverlightControlHost", page);

            // PostBack copies the hidden fields of the page it is given, so each post must get the
            // page the previous request returned.
            page = await Program.PostBack(http, Site, page, "2");
            Assert.Contains("id=\"silverlightControlHost\"", page);
            Assert.NotEmpty(cookies.GetCookies(Site)[".MONOAUTH"].Value);

            // Entry 0 of ddlUser logs out: the host disappears and the container no longer holds
            // the .MONOAUTH forms cookie.
            page = await Program.PostBack(http, Site, page, "0");
            Assert.DoesNotContain("silverlightControlHost", page);
            Assert.Null(cookies.GetCookies(Site)[".MONOAUTH"]);
        }

        [Fact]
        public async Tasks.Task InsertTask_StoresTheTaskForTheLoggedInUser()
        {
            var client = await LogIn("2");
            var inserted = await Insert(client, NewTask("Inserted"));
            // An empty Errors collection marks success; rule breaks come back there rather than
            // failing the call.
            Assert.Empty(inserted.Errors);
            Assert.True(inserted.TaskID > 0);

            var stored = Assert.Single(await GetTasks(client), t => t.TaskID == inserted.TaskID);
            // UserID 2 can only come from the logged-in session, since NewTask leaves UserID at 0.
            Assert.Equal((2, "Inserted", "About Inserted", inserted.DueDate), (stored.UserID, stored.TaskName, stored.TaskDescription, stored.DueDate));
        }

        [Fact]
        public async Tasks.Task GetTasks_ListsTheLoggedInUsersTasksAndNoOneElses()
        {
            var userOne = await LogIn("1");
            var userTwo = await LogIn("2");
            var ofOne = await Insert(userOne, NewTask("Of user one"));
            var ofTwo = await Insert(userTwo, NewTask("Of user two"));

            var tasks = await GetTasks(userTwo);
            Assert.Contains(tasks, t => t.TaskID == ofTwo.TaskID);
            Assert.DoesNotContain(tasks, t => t.TaskID == ofOne.TaskID);
            // The two proxies hold separate cookie containers, so this shows the list is filtered
            // by the caller's log-in.
            Assert.All(tasks, t => Assert.Equal(2, t.UserID));
        }

        [Fact]
        public async Tasks.Task UpdateTask_ChangesTheUsersOwnTask()
        {
            var client = await LogIn("2");
            var task = await Insert(client, NewTask("Before"));
            task.TaskName = "After";
            task.TaskDescription = "Changed";
            task.DueDate = DateTime.Today.AddDays(10);
            Assert.Empty((await Update(client, task)).Errors);

            var stored = Assert.Single(await GetTasks(client), t => t.TaskID == task.TaskID);
            Assert.Equal(("After", "Changed", task.DueDate), (stored.TaskName, stored.TaskDescription, stored.DueDate));
        }

        [Fact]
        public async Tasks.Task DeleteTask_DeletesTheUsersOwnTask()
        {
            var client = await LogIn("2");
            var task = await Insert(client, NewTask("Deleted"));
            Assert.Empty((await Delete(client, task.TaskID)).Errors);
            Assert.DoesNotContain(await GetTasks(client), t => t.TaskID == task.TaskID);
        }

        [Fact]
        public async Tasks.Task RuleBreaks_ComeBackInErrorsAndNothingIsStoredOrChanged()
        {
            var client = await LogIn("1");
            int count = (await GetTasks(client)).Count;
            var noName = NewTask("");
            // 51 characters is one past the limit the expected message names.
            var longName = NewTask(new string('x', 51));
            var pastDue = NewTask("Past due");
            // Two days back is in the past at any time of day, while NewTask's date stays valid.
            pastDue.DueDate = DateTime.Now.AddDays(-2);
            Assert.Contains("Task Name is required", (await Insert(client, noName)).Errors);
            Assert.Contains("Task Name cannot be longer than 50 characters", (await Insert(client, longName)).Errors);
            Assert.Contains("Due Date cannot be in the past", (await Insert(client, pastDue)).Errors);
            // The same count as before the three rejected inserts means none of them was stored.
            Assert.Equal(count, (await GetTasks(client)).Count);

            var task = await Insert(client, NewTask("Kept"));
            task.TaskDescription = "";
            Assert.Contains("Task Description is required", (await Update(client, task)).Errors);
            // The description is still NewTask's, so the rejected update changed nothing.
            Assert.Equal("About Kept", (await GetTasks(client)).Single(t => t.TaskID == task.TaskID).TaskDescription);
        }

        [Fact]
        public async Tasks.Task AnotherUsersTask_IsNeitherChangedNorDeleted()
        {
            var owner = await LogIn("1");
            var other = await LogIn("2");
            var task = await Insert(owner, NewTask("Owned by user one"));
            task.TaskName = "Changed by user two";
            // Their results go unchecked: only the stored task matters, read back through the
            // owner's proxy.
            await Update(other, task);
            await Delete(other, task.TaskID);

            var stored = Assert.Single(await GetTasks(owner), t => t.TaskID == task.TaskID);
            Assert.Equal("Owned by user one", stored.TaskName);
        }

        static Tasks.Task<WebServiceSoapClient> LogIn(string userID) => Program.LogIn(Site, userID);

        /// <summary>
        /// Due three days from today's midnight, so these tasks pass the past-date rule; the
        /// description is built from the name so that tests can compare it later.
        /// </summary>
        static Task NewTask(string name) => new Task { TaskName = name, TaskDescription = "About " + name, DueDate = DateTime.Today.AddDays(3) };

        /// <summary>
        /// Each helper awaits the proxy's Completed event through Program.Call; reading Result
        /// rethrows a failed call's exception, failing the test.
        /// </summary>
        static async Tasks.Task<ObservableCollection<Task>> GetTasks(WebServiceSoapClient client) =>
            (await Program.Call<GetTasksCompletedEventArgs>(h => client.GetTasksCompleted += h, () => client.GetTasksAsync())).Result;

        static async Tasks.Task<Task> Insert(WebServiceSoapClient client, Task task) =>
            (await Program.Call<InsertTaskCompletedEventArgs>(h => client.InsertTaskCompleted += h, () => client.InsertTaskAsync(task))).Result;

        static async Tasks.Task<Task> Update(WebServiceSoapClient client, Task task) =>
            (await Program.Call<UpdateTaskCompletedEventArgs>(h => client.UpdateTaskCompleted += h, () => client.UpdateTaskAsync(task))).Result;

        static async Tasks.Task<Task> Delete(WebServiceSoapClient client, int taskID) =>
            (await Program.Call<DeleteTaskCompletedEventArgs>(h => client.DeleteTaskCompleted += h, () => client.DeleteTaskAsync(taskID))).Result;
    }
}
