<%@ WebService Language="C#" Class="HqStandIn.TBusBeSpeakPWS" %>
