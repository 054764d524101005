<%@ WebService Language="C#" Class="HqStandIn.TBusTranPWS" %>
