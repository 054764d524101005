<%@ WebService Language="C#" Class="HqStandIn.TBusSalePWS" %>
