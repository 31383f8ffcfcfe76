<%@ Application Codebehind="Global.asax.cs" Inherits="PatientForms.MvcApplication" Language="C#" %>
