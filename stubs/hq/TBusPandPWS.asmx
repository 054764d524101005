<%@ WebService Language="C#" Class="HqStandIn.TBusPandPWS" %>
