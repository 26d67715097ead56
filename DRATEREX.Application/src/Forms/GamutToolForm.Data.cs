/*
 * Reading and writing the projector's gamut tables for the gamut tool.
 */
using System;
using System.Drawing;
using DRATEREX.Projector;
using DRATEREX.Tools;
using DRATEREX.Application.Controls;

namespace DRATEREX.Application.Forms
{
  public partial class GamutToolForm
  {
    /// <summary>
    /// Reads the MCGD and TCGD tables from the projector; the completion callback draws them.
    /// </summary>
    internal void ReadGamutData(ProjectorViewElement viewElement)
    {
      viewElement.Busy = true;
      ProjectorCommand[] parameters = { ProjectorCommand.MCGDData, ProjectorCommand.TCGD1Data, ProjectorCommand.TCGD2Data };
      viewElement.Projector.BeginReadParameter(parameters, new AsyncCallback(Projector_ReadGamutSettingsAsyncCallback), new AsyncStateData(viewElement));
    }

    /// <summary>
    /// Puts the chart's points in the projector's gamut table (the model writes its tables from
    /// IGamutData) and writes it; the completion callback clears the busy state.
    /// </summary>
    internal void WriteGamutData(ProjectorViewElement viewElement, GamutChartElement chart, ProjectorCommand table)
    {
      IGamutData data = (IGamutData)viewElement.Projector;
      Array.Copy(chart.ToArray(), table == ProjectorCommand.MCGDData ? data.McgdData : table == ProjectorCommand.TCGD1Data ? data.Tcgd1Data : data.Tcgd2Data, 8);
      viewElement.Busy = true;
      viewElement.Projector.BeginWriteParameter(table, new AsyncCallback(Projector_WriteGamutSettingsAsyncCallback), new AsyncStateData(viewElement));
    }

    /// <summary>
    /// Writes the target gamut to the TCGD table chosen in the menu (TCGD1 unless TCGD2 is checked).
    /// </summary>
    internal void WriteGamutData(ProjectorViewElement viewElement, GamutChartElement chart)
    {
      WriteGamutData(viewElement, chart, menuItemTCGD2.Checked ? ProjectorCommand.TCGD2Data : ProjectorCommand.TCGD1Data);
    }
  }
}
