<%@ WebService Language="C#" Class="HqStandIn.TDefPosDisPWS" %>
