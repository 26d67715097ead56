/*
 * Hosts one content element inside a view that can be panned and zoomed: the template part named
 * OwnCtrlCnt gets a translate-then-scale render transform driven by the CntOffsX, CntOffsY and
 * CntScale dependency properties. Arrange passes the view size and the content's desired size into
 * UpdateViewSz, which derives the visible area in content units (CntViewW/H) and the zoom focus
 * points, then re-clamps the offsets. Scale changes reach the transform at once, while offset
 * changes reach it in a dispatcher callback queued by the property-changed handler. Mouse drag
 * scrolls, the wheel zooms around the pointer, and a routed ViewAnimation request animates scale
 * and offsets with one shared storyboard whose requesting elements are told when it starts and
 * when it is destroyed.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Ink;
using CommonHelper_UI;
using MouseAction = CommonHelper_UI.MouseAction;
using System.Diagnostics;
using W = System.Windows;
using System.Windows.Media.Media3D;


namespace InfiniteCanvasCtrl
{
    /// <abstract>
    /// 無限キャンバス表示コントロール基底クラス実装
    /// </abstract>
    public class OwnCtrl : ContentControl
    {

        #region プライベートメンバ
        /// <summary>
        /// Stays null when the applied template has no element named OwnCtrlCnt; the mouse handlers
        /// are then never attached and the transforms below are never created.
        /// </summary>
        private FrameworkElement _Cnt;                    //コーナのコンテントUIアイテムの参照
        /// <summary>
        /// Created in OnApplyTemplate; until then the scale callback and UpdateTranslation skip
        /// touching the transforms, so property values set earlier only take visual effect on later
        /// updates.
        /// </summary>
        private ScaleTransform _ScaleTransform;           //コーナに割り当てるスケーリング変換
        private TranslateTransform _TranslateTransform;   //コーナに割り当てる平行移動変換
        private bool _bUpdateCntOffsFromScale;              //コーナのスケール変更からの平行移動設定かどうか

        /// <summary>
        /// The content's DesiredSize as last seen in ArrangeOverride; its negated width and height
        /// form the lower offset limits in the coerce callbacks.
        /// </summary>
        private Size _CntSz_Org = new Size(0, 0);               //コーナコンテントの元サイズ
        /// <summary>
        /// The visible area in content units, never larger than the content itself; half of it is
        /// added to the offset to get the zoom focus, so small content is centred on its own size
        /// rather than the view's.
        /// </summary>
        private Size _CntViewSz_Clamped = new Size(0, 0);       //コーナ表示領域サイズ (コーナコンテントサイズでクランプ済み)
        private Size _ViewSz = new Size(0, 0);                  //現在のビューサイズ

        /// <summary>
        /// When true, every deferred offset update also moves CntZoomFocusX/Y to follow the new
        /// offset.
        /// </summary>
        private bool _bCntFocusSync = true;                           //コーナオフセットのZoomFocus同期フラグ
        private MouseHandling _MouseI;                          //マウスハンドリング制御インスタンス
        /// <summary>
        /// Fixed length used for every view animation; each DoubleAnimation in OnViewAnimation is
        /// built with this duration.
        /// </summary>
        private readonly TimeSpan _tmViewAnimation = TimeSpan.FromMilliseconds(250);    //ビューアップデートアニメーション時間
        /// <summary>
        /// Maps each element that requested a view animation to the animation type it asked for, so
        /// it can be sent a stop notification when the storyboard is destroyed.
        /// </summary>
        private readonly Dictionary<UIElement, ViewAnimationTyp> _lViewAnimationSourceReg = new Dictionary<UIElement, ViewAnimationTyp>(); //アニメーションGrantしたクライアント登録
        /// <summary>
        /// Non-null only while a view animation is active; OnViewAnimation reads its presence to
        /// decide whether a new request may start or must be rejected.
        /// </summary>
        private Storyboard _Storyboard_CntPosScale;             //ビューアニメーション用ストーリーボード

        #endregion

        #region パブリックコンストラクタ
        /// <summary>
        /// 既定スタイルキー設定
        /// </summary>
        static OwnCtrl()
        {
            // Points the default style lookup at this type, so the theme style for OwnCtrl
            // supplies the template that OnApplyTemplate searches for the OwnCtrlCnt part.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(OwnCtrl), new FrameworkPropertyMetadata(typeof(OwnCtrl)));
        }

        /// <summary>
        /// 無限キャンバス表示コントロール基底クラス実装コンストラクタ
        /// </summary>
        public OwnCtrl() : base()
        {
            //ViewAnimationトンネリングでのパーミッション確認処理追加
            AddHandler(CommonRoutedEvents.RoutedEvent_ViewAnimation, new RoutedEventHandler_ViewAnimation(OnViewAnimation));
        }
        #endregion

        #region 拡張依存プロパティ定義
        //コーナ拡大縮小率
        public static readonly DependencyProperty CntScaleProperty = DependencyProperty.Register("CntScale", typeof(double), typeof(OwnCtrl), new FrameworkPropertyMetadata(1.0, OnCntScalePropertyChanged, OnCntScalePropertyCoerce));
        //コーナ拡大縮小率リミット下限
        public static readonly DependencyProperty CntScaleMinProp = DependencyProperty.Register("CntScaleMin", typeof(double), typeof(OwnCtrl), new FrameworkPropertyMetadata(0.05, OnCntScaleMinMaxPropChanged));
        //コーナ拡大縮小率リミット上限
        public static readonly DependencyProperty CntScaleMaxProp = DependencyProperty.Register("CntScaleMax", typeof(double), typeof(OwnCtrl), new FrameworkPropertyMetadata(10.0, OnCntScaleMinMaxPropChanged));
        // コーナ座標変換オフセット X
        public static readonly DependencyProperty CntOffsXProperty = DependencyProperty.Register("CntOffsX", typeof(double), typeof(OwnCtrl), new FrameworkPropertyMetadata(0.0, OnCntOffsXPropertyChanged, OnCntOffsXPropertyCoerce));
        // コーナ座標変換オフセット Y
        public static readonly DependencyProperty CntOffsYProperty = DependencyProperty.Register("CntOffsY", typeof(double), typeof(OwnCtrl), new FrameworkPropertyMetadata(0.0, OnCntOffsYPropertyChanged, OnCntOffsYPropertyCoerce));
        //コーナ表示領域サイズ W
        public static readonly DependencyProperty CntViewWProp = DependencyProperty.Register("CntViewW", typeof(double), typeof(OwnCtrl), new FrameworkPropertyMetadata(0.0));
        //コーナ表示領域サイズ H
        public static readonly DependencyProperty CntViewHProp = DependencyProperty.Register("CntViewH", typeof(double), typeof(OwnCtrl), new FrameworkPropertyMetadata(0.0));
        // コーナ拡大縮小主点 X
        public static readonly DependencyProperty CntZoomFocusXProp = DependencyProperty.Register("CntZoomFocusX", typeof(double), typeof(OwnCtrl), new FrameworkPropertyMetadata(0.0));
        // コーナ拡大縮小主点 Y
        public static readonly DependencyProperty CntZoomFocusYProp = DependencyProperty.Register("CntZoomFocusY", typeof(double), typeof(OwnCtrl), new FrameworkPropertyMetadata(0.0));
        // ビュー内での拡大縮小主点 X 
        public static readonly DependencyProperty ViewZoomFocusXProp = DependencyProperty.Register("ViewZoomFocusX", typeof(double), typeof(OwnCtrl), new FrameworkPropertyMetadata(0.0));
        // ビュー内での拡大縮小主点 Y
        public static readonly DependencyProperty ViewZoomFocusYProp = DependencyProperty.Register("ViewZoomFocusY", typeof(double), typeof(OwnCtrl), new FrameworkPropertyMetadata(0.0));
        // アニメーション時間（秒）
        public static readonly DependencyProperty AnimationDurationProp = DependencyProperty.Register("AnimationDuration", typeof(double), typeof(OwnCtrl), new FrameworkPropertyMetadata(0.4));
        ///<summary>
        ///　マウスホイールスクロール有効
        ///</summary>
        public static readonly DependencyProperty IsMouseWheelScrollEnabledProp = DependencyProperty.Register("IsMouseWheelScrollEnabled", typeof(bool), typeof(OwnCtrl), new FrameworkPropertyMetadata(false));
        #endregion

        #region 拡張依存プロパティ変更コールバック定義
        //コーナ拡大縮小率
        //コーナ拡大縮小率変更
        public event EventHandler OnCntScaleChanged;
        //コーナ拡大縮小率変更コールバック
        private static void OnCntScalePropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            // The scale has already been coerced into [CntScaleMin, CntScaleMax] when this runs.
            OwnCtrl tCtrl = (OwnCtrl)obj;
            //コーナコンテントにスケーリングを適用
            if (tCtrl._ScaleTransform is object)
            {
                // Applied directly rather than deferred, so the rendered zoom changes within the
                // same call that set CntScale.
                tCtrl._ScaleTransform.ScaleX = tCtrl.CntScale;
                tCtrl._ScaleTransform.ScaleY = tCtrl.CntScale;
            }
            //コーナ表示領域サイズ更新
            tCtrl.UpdateCntViewSz();

            //event発行
            EventHandler tHandler = tCtrl.OnCntScaleChanged;
            // Raised synchronously, unlike the offset events, which fire only once the queued
            // dispatcher callback runs.
            tHandler?.Invoke(tCtrl, EventArgs.Empty);
        }
        //コーナ拡大縮小率設定時の有効値制限
        private static object OnCntScalePropertyCoerce(DependencyObject obj, object baseValue)
        {
            // Clamps into the current limits; with CntScaleMin 0.05 and CntScaleMax 10, a request
            // of 20 becomes 10 and 0.01 becomes 0.05. If Min exceeds Max, the Max wins because it
            // is applied last.
            OwnCtrl tCtrl = (OwnCtrl)obj;
            //値設定リミットクランプ
            return Math.Min(Math.Max((double)baseValue, tCtrl.CntScaleMin), tCtrl.CntScaleMax);
        }
        //コーナ拡大縮小リミット値変更コールバック
        private static void OnCntScaleMinMaxPropChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            // Assigning CntScale sends the value through the coerce callback again, so narrowing
            // the limits pulls an out-of-range scale back inside them.
            OwnCtrl tCtrl = (OwnCtrl)obj;
            //リミットの変化に合わせて、スケール値を適正化
            tCtrl.CntScale = Math.Min(Math.Max(tCtrl.CntScale, tCtrl.CntScaleMin), tCtrl.CntScaleMax);
        }

        // コーナ座標変換オフセット X 
        //コーナオフセット変更
        public event EventHandler OnCntOffsXChanged;
        //コーナオフセットX変更コールバック
        private static void OnCntOffsXPropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            // The work is queued instead of done here, and the delegate reads CntOffsX when it
            // runs, so several quick changes each queue a callback that applies whatever value is
            // current at that moment.
            OwnCtrl tCtrl = (OwnCtrl)obj;
            //レイアウトスケジュール完了後の処理に回す
            tCtrl.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal,
                (Action)delegate ()
                {
                    //コーナ平行移動変換設定
                    tCtrl.UpdateTranslation(true, false);
                    //コーナ拡大縮小主点更新
                    if (tCtrl._bCntFocusSync)
                        tCtrl.UpdateCntZoomFocus(true, false);
                    //event発行
                    EventHandler tHandler = tCtrl.OnCntOffsXChanged;
                    // Subscribers are notified only after the transform and the zoom focus have
                    // been updated.
                    tHandler?.Invoke(tCtrl, EventArgs.Empty);
                });
        }
        //コーナオフセットX変更時の有効値制限
        private static object OnCntOffsXPropertyCoerce(DependencyObject obj, object baseValue)
        {
            // Offsets are in content units, because the translate transform sits before the scale
            // in the transform group.
            double tVal = (double)baseValue;
            //制限に掛けないように
            if (double.IsInfinity(tVal))
                return baseValue;
            // Infinity skips clamping and means "centre the content"; UpdateTranslation later
            // replaces it with a computed finite offset.
            OwnCtrl tCtrl = (OwnCtrl)obj;
            //コーナ表示領域範囲5ピクセル内に収まるよう制限
            double xMax = tCtrl.CntViewW - 5;
            // Allowed range keeps at least 5 content units of the content visible: with CntViewW
            // 800 and a content width 1000, offsets are limited to [-995, 795].
            double xMin = -tCtrl._CntSz_Org.Width + 5;
            // The bounds read CntViewW and _CntSz_Org at coerce time; if those change later, the
            // offset has to be assigned again before the new bounds apply.
            tVal = Math.Min(Math.Max(tVal, xMin), xMax);

            return tVal;
        }

        // コーナ座標変換オフセット Y
        //コーナオフセットY変更コールバック
        private static void OnCntOffsYPropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            // Mirror of the X callback, updating only the vertical translation and focus.
            OwnCtrl tCtrl = (OwnCtrl)obj;
            //レイアウトスケジュール完了後の処理に回す
            tCtrl.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal,
                (Action)delegate ()
                {
                    //コーナ平行移動変換設定
                    tCtrl.UpdateTranslation(false, true);
                    //コーナ拡大縮小主点更新
                    if (tCtrl._bCntFocusSync)
                        tCtrl.UpdateCntZoomFocus(false, true);
                    //event発行
                    EventHandler tHandler = tCtrl.OnCntOffsYChanged;
                    // Raised from the queued callback, after the Y translation has been applied.
                    tHandler?.Invoke(tCtrl, EventArgs.Empty);
                });
        }
        //コーナオフセットY変更時の有効値制限
        private static object OnCntOffsYPropertyCoerce(DependencyObject obj, object baseValue)
        {
            // Infinity passes through unclamped, just as for X, so UpdateTranslation can centre
            // vertically.
            double tVal = (double)baseValue;
            //制限に掛けないように
            if (double.IsInfinity(tVal))
                return baseValue;
            OwnCtrl tCtrl = (OwnCtrl)obj;
            //コーナ表示領域範囲5ピクセル内に収まるよう制限
            double yMax = tCtrl.CntViewH - 5;
            // With CntViewH 600 and a content height 400, offsets are limited to [-395, 595].
            double yMin = -tCtrl._CntSz_Org.Height + 5;
            tVal = Math.Min(Math.Max(tVal, yMin), yMax);
            return tVal;
        }

        /// <summary>
        /// Raised from the dispatcher callback queued by OnCntOffsYPropertyChanged, not at the
        /// moment the property is set.
        /// </summary>
        public event EventHandler OnCntOffsYChanged;

        #endregion

        #region 依存プロパティフレームワークプロパティアクセサー
        /// <summary>
        /// Every set passes through OnCntScalePropertyCoerce, so reading this back may give a
        /// clamped value rather than the one assigned.
        /// </summary>
        public double CntScale
        {
            get
            {
                return (double)GetValue(CntScaleProperty);
            }

            set
            {
                SetValue(CntScaleProperty, value);
            }
        }

        public double CntScaleMin
        {
            get
            {
                return (double)GetValue(CntScaleMinProp);
            }

            set
            {
                SetValue(CntScaleMinProp, value);
            }
        }

        public double CntScaleMax
        {
            get
            {
                return (double)GetValue(CntScaleMaxProp);
            }

            set
            {
                SetValue(CntScaleMaxProp, value);
            }
        }

        /// <summary>
        /// Horizontal shift of the content in content units; a rendered pixel position is (contentX
        /// + CntOffsX) * CntScale. Positive infinity requests horizontal centring.
        /// </summary>
        public double CntOffsX
        {
            get
            {
                return (double)GetValue(CntOffsXProperty);
            }

            set
            {
                SetValue(CntOffsXProperty, value);
            }
        }

        public double CntOffsY
        {
            get
            {
                return (double)GetValue(CntOffsYProperty);
            }

            set
            {
                SetValue(CntOffsYProperty, value);
            }
        }

        /// <summary>
        /// Written by UpdateCntViewSz as the view width divided by the scale: 800 pixels at scale 2
        /// shows 400 content units.
        /// </summary>
        public double CntViewW
        {
            get
            {
                return (double)GetValue(CntViewWProp);
            }

            set
            {
                SetValue(CntViewWProp, value);
            }
        }

        public double CntViewH
        {
            get
            {
                return (double)GetValue(CntViewHProp);
            }

            set
            {
                SetValue(CntViewHProp, value);
            }
        }

        /// <summary>
        /// Derived in UpdateCntZoomFocus as the offset plus half the clamped visible width, and
        /// refreshed on view-size and offset changes.
        /// </summary>
        public double CntZoomFocusX
        {
            get
            {
                return (double)GetValue(CntZoomFocusXProp);
            }

            set
            {
                SetValue(CntZoomFocusXProp, value);
            }
        }

        public double CntZoomFocusY
        {
            get
            {
                return (double)GetValue(CntZoomFocusYProp);
            }

            set
            {
                SetValue(CntZoomFocusYProp, value);
            }
        }

        /// <summary>
        /// Expressed in view pixels; ResetViewZoomFocus puts it at the centre of the view on each
        /// view-size change.
        /// </summary>
        public double ViewZoomFocusX
        {
            get
            {
                return (double)GetValue(ViewZoomFocusXProp);
            }

            set
            {
                SetValue(ViewZoomFocusXProp, value);
            }
        }

        public double ViewZoomFocusY
        {
            get
            {
                return (double)GetValue(ViewZoomFocusYProp);
            }

            set
            {
                SetValue(ViewZoomFocusYProp, value);
            }
        }


        public double AnimationDuration
        {
            get
            {
                return (double)GetValue(AnimationDurationProp);
            }

            set
            {
                SetValue(AnimationDurationProp, value);
            }
        }

        public bool IsMouseWheelScrollEnabled
        {
            get
            {
                return (bool)GetValue(IsMouseWheelScrollEnabledProp);
            }

            set
            {
                SetValue(IsMouseWheelScrollEnabledProp, value);
            }
        }

        /// <summary>
        /// The finalSz from the most recent arrange pass that changed the size; zero before the
        /// first arrange.
        /// </summary>
        public double ViewWidth
        {
            get
            {
                return _ViewSz.Width;
            }
        }

        public double ViewHeight
        {
            get
            {
                return _ViewSz.Height;
            }
        }

        #endregion

        #region ビューサイズ
        //新規のビューサイズに応じた各プロパティのアップデート処理
        private bool UpdateViewSz(Size newSz)
        {
            //同じ値なら無視
            if (_ViewSz == newSz)
                return false;
            //新規のビューサイズ
            _ViewSz = newSz;

            //コーナ表示領域サイズ更新
            UpdateCntViewSz();

            //コーナ拡大縮小主点更新
            UpdateCntZoomFocus();
            // The view-space focus is simply re-centred each time the view size changes.
            ResetViewZoomFocus();

            //ビューサイズ変化は、オフセットにも影響するのでオフセットを再設定しておく
            //なお、下記スレッドにて、オフセットのvalidationが走って、適正化されるはず
            CntOffsX = CntOffsX;
            // Reassigning the current offsets runs them through the coerce callbacks with the new
            // CntViewW/H bounds, and queues the deferred translation update.
            CntOffsY = CntOffsY;
            return true;
        }

        #endregion

        #region ビューアップデート系

        //ビューアップデート
        private void UpdateCntViewSz()
        {
            //コーナ表示領域サイズ更新
            CntViewW = ViewWidth / CntScale;
            // Divides by CntScale, which coercion keeps at CntScaleMin or above; the default
            // minimum is 0.05, so with the default limits this is never a division by zero.
            CntViewH = ViewHeight / CntScale;

            //コーナ表示領域サイズをコーナコンテントサイズでクランプ
            _CntViewSz_Clamped.Width = Math.Min(CntViewW, _CntSz_Org.Width);
            // Content 300 wide in a 400-unit view gives a clamped width of 300, so the focus
            // centres on the content rather than on empty view space.
            _CntViewSz_Clamped.Height = Math.Min(CntViewH, _CntSz_Org.Height);

            //コーナ平行移動変換設定
            UpdateTranslation();
        }

        //オフセットなどによるビュー座標系位置制御
        private void UpdateTranslation(bool bX = true, bool bY = true)
        {
            // Nothing can be positioned before the template has created the transform.
            if (_TranslateTransform is null)
                return;
            //制御更新
            if (bX)
            {
                //無制限なら、センタリングさせるように
                if (double.IsInfinity(CntOffsX))
                {
                    // Centring needs a known content width; while it is still 0 the offset stays
                    // infinite and the transform is left untouched.
                    if (_CntSz_Org.Width > 0)
                        CntOffsX = (CntViewW - _CntSz_Org.Width) / 2;
                }
                else
                    _TranslateTransform.X = CntOffsX;
            }
            // Assigning the finite centre offset re-enters the property callback, which later
            // calls this method again and then writes the transform. Example: CntViewH 600 and
            // content height 400 give an offset of 100.
            if (bY)
            {
                //無制限なら、センタリングさせるように
                if (double.IsInfinity(CntOffsY))
                {
                    if (_CntSz_Org.Height > 0)
                        CntOffsY = (CntViewH - _CntSz_Org.Height) / 2;
                }
                else
                    _TranslateTransform.Y = CntOffsY;
            }
        }

        //カレント拡大縮小主点更新
        private void UpdateCntZoomFocus(bool bX = true, bool bY = true)
        {
            // Example: offset 100 and clamped visible width 400 give a focus X of 300 in content
            // units.
            if (bX)
                CntZoomFocusX = CntOffsX + _CntViewSz_Clamped.Width / 2;
            // Only the axis whose offset changed is updated when called from an offset callback.
            if (bY)
                CntZoomFocusY = CntOffsY + _CntViewSz_Clamped.Height / 2;
        }

        //ビュー拡大縮小主点リセット
        private void ResetViewZoomFocus()
        {
            // The centre of the view in view pixels, e.g. 400 for an 800-wide view.
            ViewZoomFocusX = _ViewSz.Width / 2;
            ViewZoomFocusY = _ViewSz.Height / 2;
        }
        #endregion

        #region OverRide仮想メソッド

        /// <summary>
        /// コーナ表示領域 ズーミング
        /// </summary>
        /// <param name="newCntScale">コーナ拡縮率</param>
        /// <param name="cntPt">コーナ上主点</param>
        public void ZoomAroundPoint(double newCntScale, Point cntPt)
        {
            //適正化
            newCntScale = Math.Min(Math.Max(newCntScale, CntScaleMin), CntScaleMax);
            //変更なし
            if (CntScale == newCntScale)
                return;

            // The old values are taken before CntScale changes, because setting the scale
            // recomputes CntViewW and the offset bounds.
            double oldOfsX = CntOffsX;
            double oldOfsY = CntOffsY;
            double oldScale = CntScale;
            // The content point cntPt must stay under the same view pixel: (cntPt + oldOfs) *
            // oldScale = (cntPt + newOfs) * newScale, so newOfs = r * oldOfs + (r - 1) * cntPt
            // with r = oldScale / newScale.
            double scaleRatio = oldScale / newCntScale;
            double ratioFrom1 = scaleRatio - 1;

            //変更アニメーション停止
            StopAndDestroyAnimation(ref _Storyboard_CntPosScale);

            //拡縮変更
            CntScale = newCntScale;

            //オフセット変更
            CntOffsX = scaleRatio * oldOfsX + ratioFrom1 * cntPt.X;
            // Example: zooming from 1 to 2 around cntPt.X = 100 with offset 0 gives r = 0.5 and
            // offset -50; (100 - 50) * 2 = 100, the same view position as before. Coercion can
            // still shift the result if it falls outside the allowed range.
            CntOffsY = scaleRatio * oldOfsY + ratioFrom1 * cntPt.Y;
        }

        /// <summary>
        /// テンプレート適用
        /// </summary>
        public override void OnApplyTemplate()
        {
            // Looking up the named part requires the template to have been applied by the base
            // call.
            base.OnApplyTemplate();

            //コントロールに存在する子コンテントを保持
            _Cnt = Template.FindName("OwnCtrlCnt", this) as FrameworkElement;
            // Without the named part the control shows its content without any pan or zoom
            // handling.
            if (_Cnt is object)
            {
                //表示変換を設定
                _ScaleTransform = new ScaleTransform(CntScale, CntScale);
                _TranslateTransform = new TranslateTransform();
                //子への変換グループ作成
                var tGroup = new TransformGroup();
                // Order matters: translating before scaling keeps offsets in content units.
                // Example: content x 10, offset 100, scale 2 renders at 220.
                tGroup.Children.Add(_TranslateTransform);
                tGroup.Children.Add(_ScaleTransform);
                _Cnt.RenderTransform = tGroup;

                //操作ハンドリング
                MouseDown += OnCtrl_MouseDown;
                // The handlers are attached on the control itself, so clicks anywhere inside it,
                // not only on the content, can start a drag.
                MouseUp += OnCtrl_MouseUp;
                MouseMove += OnCtrl_MouseMove;
                MouseWheel += OnCtrl_MouseWheel;
            }
        }

        /// <summary>
        /// The content is measured with unlimited space so it reports its natural size,
        /// unconstrained by the viewport.
        /// </summary>
        protected override Size MeasureOverride(Size desiredSz)
        {
            //制限なくした時のレイアウト計測
            Size tLayoutSz = new Size(double.PositiveInfinity, double.PositiveInfinity);
            Size retSz = base.MeasureOverride(tLayoutSz);

            // In a finite container the control claims all the space it is offered, and falls back
            // to the content's size only on axes where the offered space is infinite.
            if (double.IsInfinity(desiredSz.Width))
                desiredSz.Width = retSz.Width;
            if (double.IsInfinity(desiredSz.Height))
                desiredSz.Height = retSz.Height;
            return desiredSz;
        }

        /// <summary>
        /// The view size comes from finalSz and the content size from the content's DesiredSize
        /// after the base arrange.
        /// </summary>
        protected override Size ArrangeOverride(Size finalSz)
        {
            bool tBSzChg = false;
            //コーナコンテントサイズ保持
            Size retSz = base.ArrangeOverride(finalSz);
            // A changed content size alters the offset limits and the centring result.
            if (_Cnt is object && _CntSz_Org != _Cnt.DesiredSize)
            {
                tBSzChg = true;
                // This is the only place the unscaled content size is recorded.
                _CntSz_Org = _Cnt.DesiredSize;
            }
            // ビューサイズと、コンテントサイズの更新
            if (UpdateViewSz(finalSz) == false)
                if (tBSzChg)
                    UpdateTranslation();
            // When the view size did change, UpdateViewSz has already re-run the translation; the
            // extra call covers a content-only size change, e.g. re-centring an infinite offset
            // once the content width becomes non-zero.
            return retSz;
        }
        #endregion

        #region マウスイベントハンドラ
        /// <summary>
        /// Starts a potential drag; it becomes a scroll only once MouseMove sees the pointer move.
        /// </summary>
        void OnCtrl_MouseDown(object src, MouseButtonEventArgs args)
        {
            // Ignores presses while another mouse action is still in progress.
            if (_Cnt is null)
                return;
            if (_MouseI.IsOnAction)
                return;

            //ビューポートやデザイナ原点に対する相対位置でないので、マウス位置はコーナコンテントに対する現在位置で計算させる
            switch (MouseHandling.GetMousePropertyFlag(args.ChangedButton))
            {
                // Only buttons that MouseHandling classifies as single-select start an action;
                // other buttons leave the event unhandled.
                case var @case when MouseHandling.IsSingleSelectProp(@case):
                    {
                        // The down point is stored in untransformed content coordinates, since
                        // GetPosition relative to _Cnt undoes the render transform.
                        _MouseI.InitToAction(MouseAction.EditProp, @case, args.GetPosition(_Cnt), _Cnt);
                        break;
                    }
            }

            // Capture and Handled apply only when an action actually started.
            if (_MouseI.IsOnAction)
            {
                //キャプチャしてRenderTargetをView座標として取り扱う
                // マウスボタンイベントの性質として、OnMouseUpハンドラが補足する前に、アプリケーションウインドウ外でマウスボタンが解除されることがある。
                // そうした場合、UIエレメントがマウスキャプチャを失わないので、マウスキャプチャしておくのは難しい。
                // しかし、WPF/.Netはマウスキャプチャを失うンデ、そいつのタイミングを制御できるというか、enabled状態をチェックしてハンドリング可能なので、
                // 実質的には失敗しない。
                CaptureMouse();

                // Marking the event handled keeps the press from also being processed by
                // ancestors.
                args.Handled = true;
            }
        }

        /// <summary>
        /// Ends any action and releases the capture taken in MouseDown.
        /// </summary>
        void OnCtrl_MouseUp(object src, MouseButtonEventArgs args)
        {
            //not on mouse actionならスルー
            if (_MouseI.IsNotOnAction)
                return;

            // The action state is cleared before the capture is released.
            _MouseI.Clear();
            //マウスキャプチャの解放
            ReleaseMouseCapture();
            args.Handled = true;

        }
        /// <summary>
        /// Pans the content while a drag action is active.
        /// </summary>
        void OnCtrl_MouseMove(object src, MouseEventArgs args)
        {
            //not on mouse actionならスルー
            if (_MouseI.IsNotOnAction)
                return;

            //ビューポートやデザイナ原点に対する相対位置でないので、マウス位置はコーナコンテントに対する現在位置で計算させる
            Point tPt = args.GetPosition(_Cnt);

            //前回のダウン位置からちゃんと動いたら、スクロールモードに
            if (_MouseI.Action == MouseAction.EditProp)
            {
                // The switch from EditProp to Scroll depends on the single-select down state
                // tracked by MouseHandling.
                if (_MouseI.IsSingleSelectDownProp)
                    _MouseI.Action = MouseAction.Scroll;
            }

            //アクション毎に処理分岐
            switch (_MouseI.Action)
            {
                    //スクロール
                case MouseAction.Scroll:
                    {
                        //スクロールアニメーションをキャンセル
                        StopAndDestroyAnimation(ref _Storyboard_CntPosScale);
                        //スクロール値の更新(適正化はUpdate内でさればよい)
                        CntOffsX += (tPt.X - _MouseI.DownPt.X);
                        // The down point is not updated, because moving the content makes the
                        // grabbed point return to DownPt. Example at scale 2: a 10-pixel move
                        // gives a 5-unit delta, and the 5-unit offset change moves the content 10
                        // pixels, keeping it under the pointer.
                        CntOffsY += (tPt.Y - _MouseI.DownPt.Y);
                        // Handled is set only on the scroll path.
                        args.Handled = true;
                        break;
                    }
            }
        }
        /// <summary>
        /// Each wheel step changes the scale by a fixed 0.05, whatever the size of Delta, and zooms
        /// around the content point under the pointer.
        /// </summary>
        private void OnCtrl_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            //ビューポートやデザイナ原点に対する相対位置でないので、マウス位置はコーナコンテントに対する現在位置で計算させる
            Point cntPos = e.GetPosition(_Cnt);
            // The pointer position is in content coordinates, which is the form ZoomAroundPoint
            // expects for its focus point.
            double focusX = cntPos.X;
            double focusY = cntPos.Y;
            // Example: scale 1.00 with one step up gives 1.05 before ZoomAroundPoint clamps it to
            // the limits.
            double tScale = CntScale;
            //イベント処理済み
            e.Handled = true;

            //上回転大
            if (e.Delta > 0)
                tScale += 0.05;
            //下回転大
            else if (e.Delta < 0)
                tScale -= 0.05;
            //ホイール水平回転など、回転してない時は、関係ない
            else
                return;
            //ズーミング
            ZoomAroundPoint(tScale, new Point(focusX, focusY));
        }
        #endregion

        /// <summary>
        /// On natural completion the animated values are committed as local values, the storyboard
        /// is dropped and its clients are notified.
        /// </summary>
        private void Storyboard_CntPosScale_Completed(object sender, EventArgs completeArgs)
        {
            StopAndDestroyAnimation(ref _Storyboard_CntPosScale);
        }

        #region ViewAnimation系 拡張イベント

        /// <summary>
        /// Handles ViewAnimation requests; setting Handled marks the request as answered, either
        /// rejected or accepted.
        /// </summary>
        private void OnViewAnimation(object src, RoutedEventArgs_ViewAnimation args)
        {
            //パーミッション要求の場合
            if (_Storyboard_CntPosScale is object && !args.RestartRunning)
            {
                //自分じゃできないので、上位Parentsにたらいまわしに、できる人がくるのを待つ
                args.Handled = true;
                // A request arriving while an animation runs, without RestartRunning, is refused
                // and changes nothing here.
                return;
            }

            //アニメーション設定
            DoubleAnimation tAnime;
            // The new values default to the current ones, so only the properties a request type
            // names get animated.
            double srcX = CntOffsX, srcY = CntOffsY, srcS = CntScale;
            double newX = srcX, newY = srcY, newS = srcS;
            // ScaleToFocusPos changes only the scale, ToFocusPos changes position and scale, and
            // FocusPosOnly changes position only; CurrPos is used directly as the new CntOffsX/Y.
            ViewAnimationTyp eType = args.ViewAnimationTyp;
            switch (eType)
            {
                case ViewAnimationTyp.ScaleToFocusPos:
                    {
                        newS = args.DoubleValue;
                        break;
                    }
                case ViewAnimationTyp.ToFocusPos:
                    {
                        newX = args.CurrPos.X;
                        newY = args.CurrPos.Y;
                        newS = args.DoubleValue;
                        break;
                    }
                case ViewAnimationTyp.FocusPosOnly:
                    {
                        newX = args.CurrPos.X;
                        newY = args.CurrPos.Y;
                        break;
                    }
                // Unknown types fail an assert in debug builds and return without setting Handled.
                default:
                    {
                        Debug.Assert(false, "NOT implemented.");
                        return;
                    }
            }
            //アニメーション未生成ならば
            if (_Storyboard_CntPosScale is null)
            {
                // One storyboard is kept for the control until destroyed; Completed tears it down.
                _Storyboard_CntPosScale = new Storyboard();
                _Storyboard_CntPosScale.Completed += Storyboard_CntPosScale_Completed;
            }
            else
            {
                // 途中タイミングでアニメーションが開始された場合は、アニメーションを一旦ポーズする
                _Storyboard_CntPosScale.Pause(this);
            }
            //スケール
            if (newS != srcS)
            {
                //確定処理
                tAnime = new DoubleAnimation(newS, _tmViewAnimation, FillBehavior.HoldEnd);
                // Once the animation ends, the target is written as a local value too, so it
                // survives when the animation is later removed.
                tAnime.Completed += delegate (object sender, EventArgs completeArgs)
                {
                    //スケールを確定処理
                    CntScale = newS;
                };
                // Each animation targets this control's own dependency property.
                Storyboard.SetTarget(tAnime, this);
                Storyboard.SetTargetProperty(tAnime, new PropertyPath(CntScaleProperty));
                _Storyboard_CntPosScale.Children.Add(tAnime);
            }

            //オフセット 
            // X
            if (newX != srcX)
            {
                //確定処理
                tAnime = new DoubleAnimation(newX, _tmViewAnimation, FillBehavior.HoldEnd);
                // The committed X offset passes through coercion, so it can differ from newX.
                tAnime.Completed += delegate (object sender, EventArgs completeArgs)
                {
                    //オフセット確定処理
                    CntOffsX = newX;
                };
                Storyboard.SetTarget(tAnime, this);
                Storyboard.SetTargetProperty(tAnime, new PropertyPath(CntOffsXProperty));
                _Storyboard_CntPosScale.Children.Add(tAnime);
            }
            // Y
            if (newY != srcY)
            {
                //確定処理
                tAnime = new DoubleAnimation(newY, _tmViewAnimation, FillBehavior.HoldEnd);
                // The same commit-on-completion pattern as for X, applied to the vertical offset.
                tAnime.Completed += delegate (object sender, EventArgs completeArgs)
                {
                    //オフセット確定処理
                    CntOffsY = newY;
                };
                Storyboard.SetTarget(tAnime, this);
                Storyboard.SetTargetProperty(tAnime, new PropertyPath(CntOffsYProperty));
                _Storyboard_CntPosScale.Children.Add(tAnime);
            }

            // アニメーションで変更対象プロパティあり
            if (_Storyboard_CntPosScale.Children.Count > 0)
            {
                //クライアント登録
                Notify_ViewAnimation_Start(args.OriginalSource as UIElement, eType);
                // Begun as controllable (third argument), which the later Pause, Stop and Remove
                // calls with this control need.
                _Storyboard_CntPosScale.Begin(this, HandoffBehavior.SnapshotAndReplace, true);
            }
            else
            {
                // When nothing differs from the current values, any reused storyboard is torn down
                // at once and its clients receive the stop notification.
                StopAndDestroyAnimation(ref _Storyboard_CntPosScale);
            }
            //アニメーション成立
            args.Handled = true;
        }
        #endregion


        #region ViewAnimationクライアント管理
        /// <summary>
        /// クライアント登録
        /// </summary>
        private bool Notify_ViewAnimation_Start(UIElement src, ViewAnimationTyp tAnimation)
        {
            // A request without a UIElement source still animates but is neither registered nor
            // notified.
            if (src is null)
                return false;

            // One entry per element; a repeat request from the same element only replaces its
            // recorded animation type.
            if (_lViewAnimationSourceReg.TryGetValue(src, out ViewAnimationTyp eType))
            {
                if (tAnimation != eType)
                    _lViewAnimationSourceReg[src] = tAnimation;
            }
            else
                _lViewAnimationSourceReg.Add(src, tAnimation);
            //イベント
            var e = new RoutedEventArgs_ViewAnimation_Notify(CommonRoutedEvents.RoutedEvent_ViewAnimation_Notify, this, tAnimation, true);
            // The start notification is raised on the requesting element itself, with the flag set
            // to true.
            src.RaiseEvent(e);
            return true;
        }

        /// <summary>
        /// 全クライアント通知
        /// </summary>
        private bool Notify_ViewAnimation_Stop()
        {
            // One event args instance is reused for every client; its type is overwritten per
            // client below.
            var e = new RoutedEventArgs_ViewAnimation_Notify(CommonRoutedEvents.RoutedEvent_ViewAnimation_Notify, this, ViewAnimationTyp.Stop, false);
            //通知
            foreach (var cp in _lViewAnimationSourceReg)
            {
                // Resets Handled before each raise so that one client marking it handled does not
                // affect the next.
                e.Handled = false;
                // Each client is told the type it originally requested rather than Stop.
                e.ViewAnimationTyp = cp.Value;
                cp.Key.RaiseEvent(e);
            }

            //開放
            _lViewAnimationSourceReg.Clear();
            // The registry is always emptied, so every client receives at most one stop notice per
            // animation.
            return true;
        }
        #endregion

        #region ViewAnimationストーリーボード制御処理群
        /// <summary>
        /// Takes the field by reference so the caller's storyboard reference is cleared here.
        /// </summary>
        private void StopAndDestroyAnimation(ref Storyboard sb)
        {
            if (sb is null)
                return;
            // アニメーションで変更したエレメントプロパティのレイアウトがうまくいかないので
            // 現在値にローカル値をセットし、アニメーション割当を解除することで回避
            object orgValue;
            foreach (var tlAnimation in sb.Children)
            {
                // The target property path of each child carries the animated DependencyProperty
                // as its path parameter.
                var linePathParameters = Storyboard.GetTargetProperty(tlAnimation)?.PathParameters;
                if (linePathParameters is object)
                {
                    // Order matters: the value is read while still animated, the animation is
                    // removed, and the read value is then set locally, so the property keeps its
                    // mid-animation value instead of jumping back to the value below the
                    // animation.
                    foreach (DependencyProperty orgProp in linePathParameters)
                    {
                        //プロパティ値退避
                        orgValue = GetValue(orgProp);
                        //アニメーション停止
                        BeginAnimation(orgProp, null, HandoffBehavior.SnapshotAndReplace);
                        //旧値を復帰
                        SetValue(orgProp, orgValue);
                    }
                }
            }
            //アニメを停止
            sb.Stop(this);
            // Stop and Remove release the storyboard's clocks from this control before the
            // reference is dropped.
            sb.Remove(this);
            //参照切れば無効に
            sb = null;

            //クライアントに通知
            Notify_ViewAnimation_Stop();
        }

        #endregion
    }
}
