<%@ WebService Language="C#" Class="HqStandIn.TDefClrPWS" %>
