namespace RIATasks.wsRIATasks {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://RalriNo.org/", ConfigurationName="wsRIATasks.WebServiceSoap")]
    public interface WebServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RalriNo.org/GetTasks", ReplyAction="*")]
        System.IAsyncResult BeginGetTasks(GetTasksRequest request, System.AsyncCallback callback, object asyncState);
        
        GetTasksResponse EndGetTasks(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RalriNo.org/DeleteTask", ReplyAction="*")]
        System.IAsyncResult BeginDeleteTask(DeleteTaskRequest request, System.AsyncCallback callback, object asyncState);
        
        DeleteTaskResponse EndDeleteTask(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RalriNo.org/UpdateTask", ReplyAction="*")]
        System.IAsyncResult BeginUpdateTask(UpdateTaskRequest request, System.AsyncCallback callback, object asyncState);
        
        UpdateTaskResponse EndUpdateTask(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RalriNo.org/InsertTask", ReplyAction="*")]
        System.IAsyncResult BeginInsertTask(InsertTaskRequest request, System.AsyncCallback callback, object asyncState);
        
        InsertTaskResponse EndInsertTask(System.IAsyncResult result);
    }
}
