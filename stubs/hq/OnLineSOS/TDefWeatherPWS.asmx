<%@ WebService Language="C#" Class="HqStandIn.TDefWeatherPWS" %>
