<%@ WebService Language="C#" Class="HqStandIn.TDefPosDisNewPWS" %>
