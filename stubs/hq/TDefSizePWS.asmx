<%@ WebService Language="C#" Class="HqStandIn.TDefSizePWS" %>
