<%@ WebService Language="C#" Class="HqStandIn.TAccStylePricePWS" %>
