<%@ WebService Language="C#" Class="HqStandIn.TBusAdjPWS" %>
