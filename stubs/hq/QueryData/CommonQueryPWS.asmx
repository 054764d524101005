<%@ WebService Language="C#" Class="HqStandIn.CommonQueryPWS" %>
