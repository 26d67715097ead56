using System;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.Mercury8002D
{
  /// <summary>
  /// Interface for Mercury8002D taskspane advanced settings controls.
  /// </summary>
  public interface ITasksControl
  {
    /// <summary>
    /// Get / Set DeviceStationRecord reference
    /// </summary>
    dp_DeviceStationRecord deviceRecord { get; set; }

    /// <summary>
    /// Get / Set ProjectorDiagnostics reference
    /// </summary>
    Boolean deviceDiagnostics { get; set; }
  }

}
