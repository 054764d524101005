<%@ WebService Language="C#" Class="HqStandIn.TBusBoxPWS" %>
