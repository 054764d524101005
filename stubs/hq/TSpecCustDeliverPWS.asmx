<%@ WebService Language="C#" Class="HqStandIn.TSpecCustDeliverPWS" %>
