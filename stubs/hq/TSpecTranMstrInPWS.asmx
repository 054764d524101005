<%@ WebService Language="C#" Class="HqStandIn.TSpecTranMstrInPWS" %>
