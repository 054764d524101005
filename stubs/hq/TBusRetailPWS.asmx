<%@ WebService Language="C#" Class="HqStandIn.TBusRetailPWS" %>
