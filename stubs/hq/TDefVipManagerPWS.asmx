<%@ WebService Language="C#" Class="HqStandIn.TDefVipManagerPWS" %>
