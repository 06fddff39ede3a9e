<%@ WebService Language="C#" CodeBehind="WebService.asmx.cs" Class="RIATasks.Web.WebService" %>
