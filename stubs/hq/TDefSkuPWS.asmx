<%@ WebService Language="C#" Class="HqStandIn.TDefSkuPWS" %>
