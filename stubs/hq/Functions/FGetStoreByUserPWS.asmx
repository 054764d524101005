<%@ WebService Language="C#" Class="HqStandIn.FGetStoreByUserPWS" %>
