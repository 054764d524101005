<%@ WebService Language="C#" Class="HqStandIn.TTDbHelperPWS" %>
