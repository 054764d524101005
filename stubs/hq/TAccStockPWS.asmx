<%@ WebService Language="C#" Class="HqStandIn.TAccStockPWS" %>
