/*
 * Contract for a disposable fine-tune window: the selected projector can only be set, Display
 * shows the window, and HandleFormClosing handles its closing.
 */
using DRATEREX.Application.Controls.EdgeBlend.EventArgs;
using DRATEREX.Projector;
using System;
using System.Windows.Forms;

namespace DRATEREX.Application.Controls.EdgeBlend.Views
{
    /// <summary>
    /// This interface displays the visual view.
    /// </summary>
    public interface IFineTuneView : IDisposable
    {
        ProjectorViewElement SelectedProjector { set; }
        void HandleFormClosing(object sender, FormClosingEventArgs e);
        void Display();
    }
}
