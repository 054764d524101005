<%@ WebService Language="C#" Class="HqStandIn.TSysUserPWS" %>
