<%@ WebService Language="C#" Class="HqStandIn.TSysTransPWS" %>
