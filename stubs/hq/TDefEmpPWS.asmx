<%@ WebService Language="C#" Class="HqStandIn.TDefEmpPWS" %>
