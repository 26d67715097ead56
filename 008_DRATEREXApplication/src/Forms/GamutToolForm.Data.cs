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
    /// Chart points as the projector's gamut tables hold them: green, red, blue, white (x, y each),
    /// comma separated.
    /// </summary>
    static string GamutValues(GamutChartElement chart)
    {
      PointF[] points = { chart.Green, chart.Red, chart.Blue, chart.White };
      string[] values = new string[points.Length * 2];
      for (int i = 0; i < points.Length; i++)
      {
        values[i * 2] = points[i].X.ToString(System.Globalization.CultureInfo.InvariantCulture);
        values[i * 2 + 1] = points[i].Y.ToString(System.Globalization.CultureInfo.InvariantCulture);
      }
      return string.Join(",", values);
    }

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
    /// Writes the chart's points to the projector's gamut table; the completion callback clears
    /// the busy state.
    /// </summary>
    internal void WriteGamutData(ProjectorViewElement viewElement, GamutChartElement chart, ProjectorCommand table)
    {
      DataPacket packet = new DataPacket(table, viewElement.Projector.MAC);
      packet.SetValue(GamutValues(chart));
      viewElement.Projector.SetCommandValue(packet);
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
