<%@ WebService Language="C#" Class="HqStandIn.TDefStorePWS" %>
