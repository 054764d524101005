<%@ WebService Language="C#" Class="HqStandIn.TDefMsgPWS" %>
