<%@ Application Inherits="TelerikMvcSample.MvcApplication" Language="C#" %>
