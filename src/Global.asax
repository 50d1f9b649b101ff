<%@ Application Inherits="ASP.global_asax" ClassName="PROJETO.Global" Language="C#" %>
