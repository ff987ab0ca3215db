<%@ Application Inherits="QUARAVO.ETBFConnector.WebApiApplication" %>
