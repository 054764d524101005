<%@ WebService Language="C#" Class="HqStandIn.MyFileUploadDownPWS" %>
