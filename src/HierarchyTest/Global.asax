<%@ Application Inherits="HierarchyTest.MvcApplication" Language="C#" %>
