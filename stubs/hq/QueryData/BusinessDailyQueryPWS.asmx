<%@ WebService Language="C#" Class="HqStandIn.BusinessDailyQueryPWS" %>
