<%@ WebService Language="C#" Class="WSPuesto" %>
