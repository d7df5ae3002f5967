<%@ Application Codebehind="Global.asax.cs" Inherits="Test.Global" Language="C#" %>
