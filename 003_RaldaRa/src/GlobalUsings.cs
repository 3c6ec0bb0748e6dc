// FENROTORChartTool is the old name of the namespace RaldaRa; code that still spells the old name
// (FENROTORChartTool.DataObject, FENROTORChartTool.localhost.MyServiceClient, ...) binds to RaldaRa.
global using FENROTORChartTool = RaldaRa;
