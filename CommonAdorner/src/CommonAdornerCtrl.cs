/*
 * Shows a FrameworkElement in the WPF adorner layer over this control, or over an element found by
 * name from it, and can fade it in and out as the mouse enters and leaves. IsAdornerVisible drives
 * the whole path: its change callback calls ShowOrHideAdorner. That method either builds a
 * FrameworkElementAdorner from the current property values and adds it to the layer, or removes it
 * and detaches the content. Mouse enter and leave events from both this control and the adorner
 * content go to one handler, which starts opacity animations and records their progress in
 * _ShowState. The content gets this control's DataContext when shown and whenever that DataContext
 * changes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using System.Windows.Input;

using CommonHelper_UI;

namespace CommonAdorner
{
  /// <summary>
  /// The placement settings are read only when ShowAdorner builds the adorner. Changing
  /// AdornerPosition, AdornedCtrlName, AdornedClipParentCtrl or AdornerAnchestorElName while shown
  /// has no effect until the adorner is hidden and shown again.
  /// </summary>
  public class CommonAdornerCtrl : ContentControl
  {
    #region Public ctor(s)

    public CommonAdornerCtrl()
    {
      Focusable = false; // Don't steal focus or receive focus.

      // Changes to the DataContext property of this control in the XAML do not trigger the property callback.
      // This is OK for mvvm, as the host control provides the DataContext.
      // So use an explicit DataContext monitor to get updates...
      this.DataContextChanged += AdornerControl_DataContextChanged;
    }
    #endregion // Public ctor(s)

    #region Public properties

    /// <summary>
    /// Read-only view of _ShowState; unlike IsAdornerVisible, which stays true during both fades,
    /// it tells the FadeIn and FadeOut phases apart.
    /// </summary>
    public CommonAdornerCtrlState ShowState { get { return _ShowState; } }

    public FrameworkElement AdornerContent
    {
      get { return (FrameworkElement)GetValue(AdornerContentProperty) ; }
      set { SetValue(AdornerContentProperty, value); }
    }
    /// <summary>
    /// Changing the content hides any shown adorner and re-shows it with the new content if
    /// IsAdornerVisible is true. It also moves the mouse enter/leave subscriptions and the external
    /// mouse sink from the old element to the new one.
    /// </summary>
    public static readonly DependencyProperty AdornerContentProperty =
              DependencyProperty.Register("AdornerContent", typeof(FrameworkElement), typeof(CommonAdornerCtrl),
                                           new FrameworkPropertyMetadata(null, new PropertyChangedCallback(AdornerContent_PropertyChanged)));


    /// <summary>
    /// The host (i.e., this control) has the external mouse event sink,
    /// so specify it within the AdornerContent.
    /// </summary>
    public FrameworkElement AdornerContentExternMouseSink
    {
      get { return (FrameworkElement)GetValue(AdornerContentExternMouseSinkProperty); }
      set { SetValue(AdornerContentExternMouseSinkProperty, value); }
    }
    /// <summary>
    /// Reaches only content that implements ICommonAdornerContent; the value is handed over here on
    /// change and again whenever AdornerContent is replaced.
    /// </summary>
    public static readonly DependencyProperty AdornerContentExternMouseSinkProperty =
              DependencyProperty.Register("AdornerContentExternMouseSink", typeof(FrameworkElement), typeof(CommonAdornerCtrl),
                                           new FrameworkPropertyMetadata(null, new PropertyChangedCallback(AdornerContentExternMouseSink_PropertyChanged)));


    /// <summary>
    /// When set, ShowAdorner adorns the element that VisualElementsHelper.FindVisualChild returns
    /// for this name instead of this control, and throws ApplicationException on a null result;
    /// null or empty adorns this control.
    /// </summary>
    public string AdornedCtrlName
    {
      get { return (string)GetValue(AdornedCtrlNameProperty); }
      set { SetValue(AdornedCtrlNameProperty, value); }
    }
    public static readonly DependencyProperty AdornedCtrlNameProperty =
              DependencyProperty.Register("AdornedCtrlName", typeof(string), typeof(CommonAdornerCtrl),
                                           new FrameworkPropertyMetadata(null));


    /// <summary>
    /// Bounds the adorner content is kept inside; when null, FrameworkElementAdorner falls back to
    /// the root visual of the adorned element's PresentationSource.
    /// </summary>
    public FrameworkElement AdornedClipParentCtrl
    {
      get { return (FrameworkElement)GetValue(AdornedClipParentCtrlProperty); }
      set { SetValue(AdornedClipParentCtrlProperty, value); }
    }
    public static readonly DependencyProperty AdornedClipParentCtrlProperty =
              DependencyProperty.Register("AdornedClipParentCtrl", typeof(FrameworkElement), typeof(CommonAdornerCtrl),
                                           new FrameworkPropertyMetadata(null));


    // This gets set automatically after automatically showing or hiding the child.
    // Set IsAdornerVisible=false will hide the child.
    // Set IsAdornerVisible=true  will show the child.
    public bool IsAdornerVisible
    {
      get { return (bool)GetValue(IsAdornerVisibleProperty); }
      set { SetValue(IsAdornerVisibleProperty, value); }
    }
    /// <summary>
    /// Default false. Setting true while AdornerContent is null is reset to false at once by the
    /// callback.
    /// </summary>
    public static readonly DependencyProperty IsAdornerVisibleProperty =
              DependencyProperty.Register("IsAdornerVisible", typeof(bool), typeof(CommonAdornerCtrl),
                                           new FrameworkPropertyMetadata(false, new PropertyChangedCallback(IsAdornerVisible_PropertyChanged)));


    public CommonAdornerCtrlPosition AdornerPosition
    {
      get { return (CommonAdornerCtrlPosition) GetValue(AdornerPositionProperty); }
      set { SetValue(AdornerPositionProperty, value); }
    }
    /// <summary>
    /// Read only when the adorner is built; the default LeftTop places the content at the adorned
    /// element's origin.
    /// </summary>
    public static readonly DependencyProperty AdornerPositionProperty =
            DependencyProperty.Register("AdornerPosition", typeof(CommonAdornerCtrlPosition), typeof(CommonAdornerCtrl),
                                         new FrameworkPropertyMetadata(CommonAdornerCtrlPosition.LeftTop));


    public bool ShowOnMouseOver
    {
      get { return (bool)GetValue(ShowOnMouseOverProperty); }
      set { SetValue(ShowOnMouseOverProperty, value); }
    }
    /// <summary>
    /// Default true. Any change hides the adorner and clears IsAdornerVisible; while false, mouse
    /// events are ignored and only IsAdornerVisible shows or hides the content, without fading.
    /// </summary>
    public static readonly DependencyProperty ShowOnMouseOverProperty =
              DependencyProperty.Register("ShowOnMouseOver", typeof(bool),
                                           typeof(CommonAdornerCtrl),
                                           new FrameworkPropertyMetadata(true,
                                                                         new PropertyChangedCallback(ShowOnMouseOver_PropertyChanged)));


    /// <summary>
    /// Name of an element inside the content's control template; the ToAdornerChild position lines
    /// that element up with the adorned element's origin.
    /// </summary>
    public string AdornerAnchestorElName
    {
      get { return (string)GetValue(AdornerAnchestorElNameProperty); }
      set { SetValue(AdornerAnchestorElNameProperty, value); }
    }
    public static readonly DependencyProperty AdornerAnchestorElNameProperty =
                DependencyProperty.Register("AdornerAnchestorElName", typeof(string), typeof(CommonAdornerCtrl),
                                           new FrameworkPropertyMetadata(null));


    public double FadeInTime
    {
      get { return (double)GetValue(FadeInTimeProperty); }
      set { SetValue(FadeInTimeProperty, value); }
    }
    /// <summary>
    /// Seconds, passed to TimeSpan.FromSeconds; the default 1.0 animates opacity to 1 over one
    /// second.
    /// </summary>
    public static readonly DependencyProperty FadeInTimeProperty =
              DependencyProperty.Register("FadeInTime", typeof(double), typeof(CommonAdornerCtrl),
                                           new FrameworkPropertyMetadata(1.0));


    public double FadeOutTime
    {
      get { return (double)GetValue(FadeOutTimeProperty); }
      set { SetValue(FadeOutTimeProperty, value); }
    }
    /// <summary>
    /// Seconds for the opacity animation to 0, at whose end IsAdornerVisible is cleared and the
    /// adorner removed.
    /// </summary>
    public static readonly DependencyProperty FadeOutTimeProperty =
              DependencyProperty.Register("FadeOutTime", typeof(double), typeof(CommonAdornerCtrl),
                                           new FrameworkPropertyMetadata(1.0));
    #endregion // Public properties

    #region Protected base-class overrides

    public override void OnApplyTemplate()
    {
      base.OnApplyTemplate();
      // Re-applies IsAdornerVisible once the template exists, since an earlier show may have found
      // no adorner layer and left _Adorner null.
      ShowOrHideAdorner();
    }
    #endregion // Protected base-class overrides

    #region Private properties (none)
    #endregion // Private properties

    #region Private methods

    /// <summary>
    /// Copies this control's DataContext onto the content when there is content; called after each
    /// show and on every DataContextChanged.
    /// </summary>
    private void UpdateAdornerDataContext()
    {
      if (AdornerContent != null)
      {
        // Pass down our DataContext to the adorner child, for binding.
        AdornerContent.DataContext = this.DataContext;
      }
    }

    /// <summary>
    /// IsAdornerVisible is the only input; both branches return early when already in the requested
    /// state.
    /// </summary>
    private void ShowOrHideAdorner()
    {
      if (IsAdornerVisible)
      {
        ShowAdorner();
      }
      else
      {
        HideAdorner();
      }
    }

    /// <summary>
    /// Returns true when an adorner already exists or was created now, and false when there is no
    /// content or no adorner layer.
    /// </summary>
    private bool ShowAdorner()
    {
      if (_Adorner != null)
      {
        // Already showing.
        return (true);
      }
      if (AdornerContent == null)
      {
        // No child content to show.
        return (false);
      }
      if (_AdornerLayer == null)
      {
        // Cached until HideAdorner clears it; GetAdornerLayer returns null when no AdornerLayer
        // exists among this control's visual ancestors.
        _AdornerLayer = AdornerLayer.GetAdornerLayer(this);
      }
      if (_AdornerLayer == null)
      {
        // Cannot adorn this element with a child: fail.
        return (false);
      }
      FrameworkElement adornedEl = this;
      if (!string.IsNullOrEmpty(AdornedCtrlName))
      {
        // Find an adornorment sibling control within the visual parent.
        adornedEl = VisualElementsHelper.FindVisualChild(this, AdornedCtrlName);
        if (adornedEl == null)
        {
          throw new ApplicationException("Failed to find a FrameworkElement in the visual-tree with name: '" + AdornedCtrlName + "'.");
        }
      }

      // Construct the adornment child, which will be placed in an Adorner.
      _Adorner = new FrameworkElementAdorner(AdornerContent, adornedEl, AdornedClipParentCtrl, AdornerPosition, AdornerAnchestorElName);
      _AdornerLayer.Add(_Adorner);

      // Pass down our DataContext to the adorner child, for binding.
      UpdateAdornerDataContext();

      // Forces a layout pass so the new adorner is measured and arranged right away.
      _AdornerLayer.UpdateLayout();
      // Set even when a fade is about to start; FadeInAdorner replaces it with FadeIn right after.
      _ShowState = CommonAdornerCtrlState.Visible;
      return (true);
    }

    /// <summary>
    /// Removing the child from the adorner's logical and visual tree frees the content so the next
    /// adorner can adopt it. Clearing both fields makes the next show look the layer up again.
    /// </summary>
    private void HideAdorner()
    {
      if ((_AdornerLayer == null) || 
          (_Adorner      == null))
      {
        // Nothing to hide.
        return;
      }
      _ShowState = CommonAdornerCtrlState.Hidden;

      _AdornerLayer.Remove(_Adorner);

      _Adorner.RemoveChildFromTree();
      if (AdornerContent != null)
      {
        // Detach the content from our data context, and also break the data context bindings.
        // conversely, when content is added, the DataContext will be reset.
        AdornerContent.DataContext = null;
      }

      _Adorner = null;
      _AdornerLayer = null;
    }

    /// <summary>
    /// When hidden, setting IsAdornerVisible true runs its callback, which creates the adorner and
    /// marks it Visible; opacity is then forced to 0 and animated to 1, state FadeIn. During a
    /// fade-out, IsAdornerVisible is already true and opacity is left as is, so the animation
    /// reverses from the current value, e.g. from 0.4 back to 1.
    /// </summary>
    private void FadeInAdorner()
    {
      if ((_ShowState == CommonAdornerCtrlState.Visible) ||
          (_ShowState == CommonAdornerCtrlState.FadeIn))
      {
        return;
      }
      IsAdornerVisible = true;
      if (_Adorner != null)
      {
        if (_ShowState != CommonAdornerCtrlState.FadeOut)
        {
          // Start Fade-In to 0 Opacity
          _Adorner.Opacity = 0;
        }
        DoubleAnimation fadeIn = new DoubleAnimation(1, new Duration(TimeSpan.FromSeconds(FadeInTime)));
        fadeIn.Completed += FadeInAnimation_Completed;
        // Completed is attached before Freeze because a frozen timeline cannot be modified.
        fadeIn.Freeze();
        _Adorner.BeginAnimation(OpacityProperty, fadeIn);
        _ShowState = CommonAdornerCtrlState.FadeIn;
      }
    }

    /// <summary>
    /// IsAdornerVisible stays true and the adorner stays in the layer until
    /// FadeOutAnimation_Completed, so a mouse re-entry during the fade can reverse it; with no
    /// adorner nothing happens.
    /// </summary>
    private void FadeOutAdorner()
    {
      if ((_ShowState == CommonAdornerCtrlState.Hidden) ||
          (_ShowState == CommonAdornerCtrlState.FadeOut))
      {
        return;
      }
      if (_Adorner != null)
      {
        DoubleAnimation fadeOut = new DoubleAnimation(0, new Duration(TimeSpan.FromSeconds(FadeOutTime)));
        fadeOut.Completed += FadeOutAnimation_Completed;
        fadeOut.Freeze();
        _Adorner.BeginAnimation(OpacityProperty, fadeOut);
        _ShowState = CommonAdornerCtrlState.FadeOut;
      }
    }

    private static void AdornerContent_PropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
    {
      CommonAdornerCtrl ctrl = obj as CommonAdornerCtrl;
      // Read first so it can be handed to the new content at the end.
      FrameworkElement  externMouseSinkOfAdorner = ctrl.AdornerContentExternMouseSink;

      // HideAdorner already sees the new value, so its DataContext reset applies to the new
      // content; ShowOrHideAdorner then rebuilds the adorner around it and restores the
      // DataContext when IsAdornerVisible is true.
      ctrl.HideAdorner();
      ctrl.ShowOrHideAdorner();

      FrameworkElement fe = args.OldValue as FrameworkElement;
      if (fe != null)
      {
        // Unsubscribing keeps the replaced element's mouse events from starting fades for this
        // control.
        fe.MouseEnter -= ctrl.HandleCommonMouseEvent;
        fe.MouseLeave -= ctrl.HandleCommonMouseEvent;

        ICommonAdornerContent cac = fe as ICommonAdornerContent;
        if (cac != null)
        {
          cac.ExternMouseEventSink = null;
        }
      }

      fe = args.NewValue as FrameworkElement;
      if (fe != null)
      {
        // Content events share the host's handler. Moving the pointer from this control onto the
        // content turns the fade-out started by MouseLeave back into a fade-in.
        fe.MouseEnter += ctrl.HandleCommonMouseEvent;
        fe.MouseLeave += ctrl.HandleCommonMouseEvent;

        ICommonAdornerContent cac = fe as ICommonAdornerContent;
        if (cac != null)
        {
          cac.ExternMouseEventSink = externMouseSinkOfAdorner;
        }
      }
    }

    /// <summary>
    /// Acts only when the current content implements ICommonAdornerContent; a non-null old value
    /// clears the sink, then a non-null new value sets it.
    /// </summary>
    private static  void AdornerContentExternMouseSink_PropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
    {
      CommonAdornerCtrl ctrl = obj as CommonAdornerCtrl;

      ICommonAdornerContent cac = ctrl.AdornerContent as ICommonAdornerContent;
      if (cac != null)
      {
        // Note: Do not break the mvvm bindings.
        FrameworkElement fe = args.OldValue as FrameworkElement;
        if (fe != null)
        {
          cac.ExternMouseEventSink = null;
        }

        fe = args.NewValue as FrameworkElement;
        if (fe != null)
        {
          cac.ExternMouseEventSink = fe;
        }
      }
    }

    private void AdornerControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs args)
    {
      // Reset it (unless the adorner content specifies its own DataContext)
      UpdateAdornerDataContext();
    }

    private static void IsAdornerVisible_PropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
    {
      CommonAdornerCtrl ctrl = obj as CommonAdornerCtrl;
      // Forcing false re-enters this callback with AdornerContent still null. Setting false there
      // is no change, so no further callback runs.
      if (ctrl.AdornerContent == null)
      {
        // Can't show no content.
        ctrl.IsAdornerVisible = false;
      }
      else
      {
        ctrl.ShowOrHideAdorner();
      }
    }
    /// <summary>
    /// Whichever way the flag changes, the control returns to a hidden state, so a mouse-driven
    /// show does not remain after the mode switches.
    /// </summary>
    private static void ShowOnMouseOver_PropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
    {
      CommonAdornerCtrl ctrl = (obj as CommonAdornerCtrl);
      ctrl.HideAdorner();
      ctrl.IsAdornerVisible = false;
    }

    private void FadeInAnimation_Completed(object sender, EventArgs args)
    {
      // Promotes to Visible only if no fade-out has started since this fade-in began.
      if (_ShowState == CommonAdornerCtrlState.FadeIn)
      {
        _ShowState = CommonAdornerCtrlState.Visible;
      }
    }

    private void FadeOutAnimation_Completed(object sender, EventArgs args)
    {
      // Clearing IsAdornerVisible runs its callback, which calls HideAdorner to remove the adorner
      // and set Hidden; the check skips this when a fade-in has taken over.
      if (_ShowState == CommonAdornerCtrlState.FadeOut)
      {
        IsAdornerVisible = false;
      }
    }
    #endregion // Private methods

    #region Event Handlers

    protected override void OnMouseEnter(MouseEventArgs args)
    {
      base.OnMouseEnter(args);
      HandleCommonMouseEvent(this, args); // Dispatch to common code...
    }
    protected override void OnMouseLeave(MouseEventArgs args)
    {
      base.OnMouseLeave(args);
      HandleCommonMouseEvent(this, args); // Dispatch to common code...
    }
    /// <summary>
    /// Shared by this control's overrides and the content's MouseEnter/MouseLeave handlers; marks
    /// the event handled only when ShowOnMouseOver is true and the event is an enter or a leave.
    /// </summary>
    protected void HandleCommonMouseEvent(object sender, MouseEventArgs args)
    {
      if (!ShowOnMouseOver)
      {
        return;
      }
      RoutedEvent evt = args.RoutedEvent;
      if (evt == Mouse.MouseEnterEvent)
      {
        FadeInAdorner();
        args.Handled = true;
        return;
      }
      if (evt == Mouse.MouseLeaveEvent)
      {
        FadeOutAdorner();
        args.Handled = true;
        return;
      }
    }
    #endregion // Event Handlers

    #region Data

    /// <summary>
    /// Both non-null while an adorner is shown, both null after HideAdorner.
    /// </summary>
    private AdornerLayer                     _AdornerLayer = null;
    private FrameworkElementAdorner          _Adorner = null;
    /// <summary>
    /// Moves from Hidden through FadeIn to Visible, then through FadeOut back to Hidden, set by
    /// ShowAdorner, HideAdorner, the fade methods and the animation Completed handlers.
    /// </summary>
    private CommonAdornerCtrlState           _ShowState = CommonAdornerCtrlState.Hidden;
    #endregion // Data
  }
}
