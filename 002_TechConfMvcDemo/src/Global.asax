<%@ Application Inherits="OneAspSample.Global" Language="C#" %>
