/*
 * Declares the adorner show states and the contract for content accepting an external mouse sink.
 */
using System.Windows;

namespace CommonAdorner
{
  public enum CommonAdornerCtrlState
  {
    Visible, Hidden, FadeIn, FadeOut, Undef
  }

  public interface ICommonAdornerContent
  {
    FrameworkElement ExternMouseEventSink { get; set; }
  }
}
