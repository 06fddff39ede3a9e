// The proxy's example: logs in to the site as a browser does, hands the forms cookie to WebServiceSoapClient,
// then inserts, lists, updates and deletes a task, printing what each call hands back.
// Usage: dotnet run --project RIATasks.Example -- [site address] [user ID]
using System;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.ServiceModel;
using System.Text.RegularExpressions;
using RIATasks.wsRIATasks;
using Tasks = System.Threading.Tasks;

namespace RIATasks.Example
{
    public static class Program
    {
        public static async Tasks.Task Main(string[] args)
        {
            var site = new Uri(args.Length > 0 ? args[0] : "http://127.0.0.1:8080/");
            var client = await LogIn(site, args.Length > 1 ? args[1] : "1");

            var inserted = (await Call<InsertTaskCompletedEventArgs>(h => client.InsertTaskCompleted += h,
                () => client.InsertTaskAsync(new Task { TaskName = "Example task", TaskDescription = "Made by the proxy's example", DueDate = DateTime.Now.AddDays(7) }))).Result;
            Print("InsertTask", inserted);
            await PrintTasks(client);
            inserted.TaskName = "Example task, updated";
            inserted.TaskDescription = "Changed by the proxy's example";
            inserted.DueDate = DateTime.Now.AddDays(14);
            Print("UpdateTask", (await Call<UpdateTaskCompletedEventArgs>(h => client.UpdateTaskCompleted += h, () => client.UpdateTaskAsync(inserted))).Result);
            Print("DeleteTask", (await Call<DeleteTaskCompletedEventArgs>(h => client.DeleteTaskCompleted += h, () => client.DeleteTaskAsync(inserted.TaskID))).Result);
            await PrintTasks(client);
        }

        // Picks a user in ddlUser as a browser does: posts the page back with its hidden fields; returns the new page.
        public static async Tasks.Task<string> PostBack(HttpClient http, Uri site, string page, string userID)
        {
            var fields = Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\"")
                .ToDictionary(m => m.Groups[1].Value, m => WebUtility.HtmlDecode(m.Groups[2].Value));
            fields["__EVENTTARGET"] = "ddlUser";
            fields["ddlUser"] = userID;
            var response = await http.PostAsync(new Uri(site, "Default.aspx"), new FormUrlEncodedContent(fields));
            return await response.EnsureSuccessStatusCode().Content.ReadAsStringAsync();
        }

        // Logs in as the user and hands the forms cookie to a new proxy.
        public static async Tasks.Task<WebServiceSoapClient> LogIn(Uri site, string userID)
        {
            var cookies = new CookieContainer();
            var http = new HttpClient(new HttpClientHandler { CookieContainer = cookies });
            await PostBack(http, site, await http.GetStringAsync(new Uri(site, "Default.aspx")), userID);
            var client = new WebServiceSoapClient(new BasicHttpBinding { AllowCookies = true }, new EndpointAddress(new Uri(site, "WebService.asmx")));
            client.CookieContainer = cookies;
            return client;
        }

        // Starts a call and waits for its ...Completed event.
        public static Tasks.Task<T> Call<T>(Action<EventHandler<T>> subscribe, Action start) where T : AsyncCompletedEventArgs
        {
            var completed = new Tasks.TaskCompletionSource<T>();
            subscribe((sender, e) => completed.TrySetResult(e));
            start();
            return completed.Task;
        }

        static async Tasks.Task PrintTasks(WebServiceSoapClient client)
        {
            var tasks = (await Call<GetTasksCompletedEventArgs>(h => client.GetTasksCompleted += h, () => client.GetTasksAsync())).Result;
            Console.WriteLine($"GetTasks: {tasks.Count} task(s)");
            foreach (var task in tasks)
                Print("  task", task);
        }

        static void Print(string call, Task task)
        {
            Console.WriteLine($"{call}: TaskID {task.TaskID}, '{task.TaskName}', '{task.TaskDescription}', due {task.DueDate}, user {task.UserID}"
                + (task.Errors?.Count > 0 ? ", Errors: " + string.Join("; ", task.Errors) : ""));
        }
    }
}
