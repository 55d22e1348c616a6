<%@ Application Inherits="aspnet_api_async_deadlock.WebApiApplication" Language="C#" %>
