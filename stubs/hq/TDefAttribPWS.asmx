<%@ WebService Language="C#" Class="HqStandIn.TDefAttribPWS" %>
