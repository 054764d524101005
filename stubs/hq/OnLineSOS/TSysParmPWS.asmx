<%@ WebService Language="C#" Class="HqStandIn.TSysParmPWS" %>
