/*
 * Hosts one FrameworkElement as the only visual and logical child of a WPF Adorner and places it
 * relative to the adorned element. CommonAdornerCtrl creates one per show with a position mode, an
 * optional clip parent and an optional template part name. The constructor derives a scale from
 * the clip parent and adds the child to the tree. Each arrange picks a base offset from the
 * position mode, then shifts it so the child's rectangle stays inside the clip parent. Loaded and
 * Unloaded attach and detach a SizeChanged handler on the adorned element that re-measures the
 * adorner.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Collections;

namespace CommonAdorner
{

  /// <summary>
  /// Undef and LeftTop both reach the default branch of ArrangeOverride, giving offset (0, 0)
  /// before clipping.
  /// </summary>
  public enum CommonAdornerCtrlPosition
  {
    LeftTop, Above_Centered, Below_Centered, ToAdornerChild, Undef
  }

  public class FrameworkElementAdorner : Adorner
  {
    #region Public ctor(s)

    public FrameworkElementAdorner(FrameworkElement adornerChild, FrameworkElement adornedEl, FrameworkElement adornedClipParent, CommonAdornerCtrlPosition tPosition, string adornerAnchestorElName) : base(adornedEl)
    {
      if (adornedEl == null)
      {
        throw new ArgumentNullException("missing adorned element");
      }
      if (adornerChild == null)
      {
        throw new ArgumentNullException("missing adorner child");
      }
      _tPosition = tPosition;

      _Child = adornerChild;
      // Without a given clip parent, the root visual of the adorned element's PresentationSource
      // is used; when that is null, clipping is skipped.
      _AdornedClipParent = (adornedClipParent != null) ? adornedClipParent : PresentationSource.FromVisual(adornedEl)?.RootVisual as FrameworkElement;
      if (_AdornedClipParent != null)
      {
        // Scale is the diagonal of the clip-parent-to-element transform. An element shown at 2x
        // inside the parent gives 0.5, which ArrangeOverride uses to turn parent-unit overflow
        // into element units; when the result is not a Transform, the scale stays (1, 1).
        GeneralTransform gtf = _AdornedClipParent.TransformToDescendant(adornedEl);
        Transform        tf = gtf as Transform;
        if (tf != null)
        {
          _ChildScale.Width = tf.Value.M11;
          _ChildScale.Height = tf.Value.M22;
        }
      }
      _AdornedEl = adornedEl;
      AddChildToTree();
      if (!string.IsNullOrWhiteSpace(adornerAnchestorElName))
      {
        Control childControl = _Child as Control;
        if (childControl != null)
        {
          // Do this or the FindName function will fail.
          _Child.ApplyTemplate();
          // Only Control content has a template to search; the result is null when the name is
          // absent or not a FrameworkElement, and ToAdornerChild then uses (0, 0).
          _AnchestorChildElement = childControl.Template.FindName(adornerAnchestorElName, childControl) as FrameworkElement;
        }
      }
      this.Loaded   += Adorner_Loaded;  // handle full-loaded event.
      this.Unloaded += Adorner_Unloaded;// handle unloaded event.
    }

    private void Adorner_Loaded(object sender, RoutedEventArgs args)
    {
      _AdornedEl.SizeChanged += new SizeChangedEventHandler(this.AdornedEl_SizeChanged);
      // Queued at ContextIdle, below layout and render priority, so the re-measure runs after
      // pending layout work has been processed.
      Dispatcher.BeginInvoke((Action)(() =>
                                      {
                                        this.InvalidateMeasure();
                                        this.UpdateLayout();
                                      })
                                     , System.Windows.Threading.DispatcherPriority.ContextIdle);
    }
    private void Adorner_Unloaded(object sender, RoutedEventArgs args)
    {
      // A new delegate with the same target and method removes the one added in Adorner_Loaded.
      _AdornedEl.SizeChanged -= new SizeChangedEventHandler(this.AdornedEl_SizeChanged);
    }
    #endregion // Public ctor(s)

    #region Public properties

    public FrameworkElement Child {  get { return _Child;  } }
    /// <summary>
    /// ArrangeOverride overwrites both positions on every arrange, so a value set here lasts only
    /// until the next one.
    /// </summary>
    public double PositionX          { get { return _PosX; } set { if (_PosX != value) { _PosX = value;  } } }
    public double PositionY          { get { return _PosY; } set { if (_PosY != value) { _PosY = value;  } } }
    #endregion // Public properties

    #region Protected base-class overrides

    protected override Size MeasureOverride(Size desiredSz)
    {
      // The adorner's desired size is the child's desired size measured against the available
      // size.
      _Child.Measure(desiredSz);

      return (_Child.DesiredSize);
    }
    protected override Size ArrangeOverride(Size finalSz)
    {
      // Adorners are responsible for computing their own layout on their AdornerLayer.
      // Although Adorner is derived from FrameworkElement class, an Adorner does participate 
      // in layout for its AdornedElement property but not for its AdornerLayer property.

      // Core: Update the X,Y position of the adorner child.
      // Default is LeftTop.
      switch (_tPosition)
      {
        case CommonAdornerCtrlPosition.Above_Centered:
          // Example: adorned width 100 and arranged width 40 give X = 50 - 20 = 30; Y = -height
          // puts the content's bottom edge on the element's top.
          _PosX = (((FrameworkElement)this.AdornedElement).ActualWidth / 2) - (finalSz.Width / 2);
          _PosY = -finalSz.Height;
          break;

        case CommonAdornerCtrlPosition.Below_Centered:
          _PosX = (((FrameworkElement)this.AdornedElement).ActualWidth / 2) - (finalSz.Width / 2);
          // Y equals the element's height, so the content's top edge meets the element's bottom.
          _PosY = ((FrameworkElement)this.AdornedElement).ActualHeight;
          break;

        case CommonAdornerCtrlPosition.ToAdornerChild:
          if (_AnchestorChildElement != null)
          {
            // Offset of the named template element inside the child; negating it, e.g. (12, 8) to
            // (-12, -8), places that element on the adorned element's origin.
            Point destNearPt = _AnchestorChildElement.TransformToAncestor(_Child).Transform(new Point(0, 0));
            _PosX = -destNearPt.X;
            _PosY = -destNearPt.Y;
          }
          else
          {
            _PosX = 0;
            _PosY = 0;
          }
          break;

        default:
          _PosX = 0;
          _PosY = 0;
          break;
      }

      if (_AdornedClipParent != null)
      {
        // Create a transform to acount for zooming into the adorned control.
        double       right;
        double       vpRight = _AdornedClipParent.ActualWidth;
        double       vpBottom = _AdornedClipParent.ActualHeight;
        Point        topLeftVp;
        Point        botRightVp;
        Point        overlayTopLeft = new Point(_PosX, _PosY);
        // Corners are mapped from adorned-element coordinates into the clip parent. If the
        // top-left lands at X = -20 with scale 1, X grows by 20 and the left edge meets the
        // parent's edge; at scale 0.5 it grows by 10 element units. Left wins over right and top
        // over bottom, so oversized content is pinned to the left or top.
        GeneralTransform parentsLocToDescVp = this.AdornedElement.TransformToAncestor(_AdornedClipParent);
        if (parentsLocToDescVp != null)
        {
          topLeftVp = parentsLocToDescVp.Transform(overlayTopLeft);
          // Offset changes overlayTopLeft in place, turning it into the bottom-right corner.
          overlayTopLeft.Offset(finalSz.Width, finalSz.Height);
          botRightVp = parentsLocToDescVp.Transform(overlayTopLeft);
          if (topLeftVp.X < 0)
          {
            // Clip left.
            _PosX -= (topLeftVp.X * _ChildScale.Width);
          }
          else if ((right = botRightVp.X - vpRight) > 0)
          {
            // Clip right.
            _PosX -= (right * _ChildScale.Width);
          }
          if (topLeftVp.Y < 0)
          {
            // Clip top.
            _PosY -= (topLeftVp.Y * _ChildScale.Height);
          }
          else if ((right = botRightVp.Y - vpBottom) > 0)
          {
            // Clip bottom.
            _PosY -= (right * _ChildScale.Height);
          }
        }
      }
      _Child.Arrange(new Rect(_PosX, _PosY, finalSz.Width, finalSz.Height));

      return (finalSz); // Important (or Opacity will not animate).
    }

    // Create a collection of child visuals.
    protected override int      VisualChildrenCount                 { get { return (_ChildInTree ? 1 : 0); } }
    /// <summary>
    /// There is at most one child, so the index is not checked.
    /// </summary>
    protected override Visual   GetVisualChild(int index)           { return _Child;    }
    /// <summary>
    /// Reports the child only while _ChildInTree is true, matching VisualChildrenCount.
    /// </summary>
    protected override IEnumerator LogicalChildren                  { get { return ((_ChildInTree ? new ArrayList { _Child } : new ArrayList()).GetEnumerator()); } }
    #endregion // Protected base-class overrides

    #region Public methods

    /// <summary>
    /// Called by CommonAdornerCtrl.HideAdorner after the adorner leaves the layer; it frees the
    /// content's logical and visual parent so a later adorner's AddChildToTree can adopt it.
    /// </summary>
    public bool RemoveChildFromTree()
    {
      if (_Child == null)
      {
        return (false);
      }
      RemoveLogicalChild(_Child);
      RemoveVisualChild( _Child);
      _ChildInTree = false;
      return (true);
    }
    /// <summary>
    /// Called by the constructor; returns false only when there is no child.
    /// </summary>
    public bool AddChildToTree()
    {
      if (_Child == null)
      {
        return (false);
      }
      AddLogicalChild(_Child);
      AddVisualChild( _Child);
      _ChildInTree = true;
      return (true);
    }
    #endregion // Public methods

    #region Event Handlers

    private void AdornedEl_SizeChanged(object sender, SizeChangedEventArgs e)
    {
      // Re-measuring lets the next arrange recompute centered and below positions from the new
      // ActualWidth and ActualHeight.
      this.InvalidateMeasure();
    }

    #endregion // Event Handlers

    #region Data

    private FrameworkElement _Child = null;
    private bool             _ChildInTree = false;
    private FrameworkElement _AnchestorChildElement = null;
    /// <summary>
    /// Stays (1, 1) unless the constructor reads a Transform from the clip parent.
    /// </summary>
    private Size             _ChildScale = new Size(1, 1);
    private FrameworkElement _AdornedEl = null;
    private FrameworkElement _AdornedClipParent = null;
    private CommonAdornerCtrlPosition _tPosition = CommonAdornerCtrlPosition.Undef;
    /// <summary>
    /// NaN until the first ArrangeOverride assigns them.
    /// </summary>
    private double           _PosX  = double.NaN;
    private double           _PosY  = double.NaN;
    #endregion // Data
  }
}
