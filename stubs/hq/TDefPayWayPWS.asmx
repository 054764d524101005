<%@ WebService Language="C#" Class="HqStandIn.TDefPayWayPWS" %>
