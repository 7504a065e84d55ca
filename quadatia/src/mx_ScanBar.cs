/*
 * Shows a camera barcode scanner page: a ZXing scanner view with an overlay grid stacked on top of
 * it. The overlay shades everything except a central scan window, draws its border and corner
 * marks, and offers cancel, torch and scan-mode controls. The page and the overlay share one
 * ZXingScanOverlayOptions object. The overlay is built first, and the page then stores its torch,
 * cancel and mode actions in that object; the overlay's handlers read them only when tapped. Each
 * scan plays a sound, pops the page if isSign is true, and then passes the result to OnScanResult.
 * OnAppearing starts scanning and the scan-line animation, and OnDisappearing stops both.
 */
using System;
using ZXing;
using Xamarin.Essentials;
using Xamarin.Forms;
using ZXing.Mobile;
using Xamarin.Forms.Xaml;
using ZXing.Net.Mobile.Forms;
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;
using Plugin.SimpleAudioPlayer;

namespace quadatia
{
    public class mx_ScanBar : ContentPage
    {
        private ZXingScannerView _zxing;
        private ZXingScanOverlay _overlay;
        private ZXingScanOverlayOptions _options;
        
        /// <summary>
        /// The change callback copies the new value into the overlay's result label, so setting
        /// ShowResult is how scan text reaches the screen.
        /// </summary>
        public static readonly BindableProperty ShowResultProperty = BindableProperty.Create("ShowResult", typeof(string), typeof(mx_ScanBar), null, BindingMode.Default, null, ShowResult_Changed);
        public string ShowResult
        {
            get
            {
                return (string)GetValue(ShowResultProperty);
            }
            set
            {

                SetValue(ShowResultProperty, value);
            }
        }

        /// <summary>
        /// Does nothing unless the overlay created ResultLabel, which it does only when
        /// isCanSetSign is true. A null value is shown as an empty string.
        /// </summary>
        private static void ShowResult_Changed(BindableObject bindable, object oldValue, object newValue)
        {
            var mx_ScanBar = (mx_ScanBar)bindable;
            string _New = (newValue == null ? "" : newValue.ToString()) ;
            if (mx_ScanBar._options.ResultLabel != null)
            {
                mx_ScanBar._options.ResultLabel.Text = _New;
            }
        }

        /// <summary>
        /// The overlay's constructor runs before the actions below are assigned. This works because
        /// the overlay reads each action from the shared options only when a control is tapped.
        /// </summary>
        public mx_ScanBar(ZXingScanOverlayOptions options=null)
        {
            _options = options ?? new ZXingScanOverlayOptions();
            _overlay=new ZXingScanOverlay(_options);
            Title = "扫一扫";
            NavigationPage.SetHasNavigationBar(this, false);
            _zxing = new ZXingScannerView
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                AutomationId= "zxingScannerView",
            };

            
            // In continuous mode, results are spaced at least 3000 ms apart, so holding the same
            // code in view does not fire on every frame.
            _zxing.Options.DelayBetweenContinuousScans = 3000;
            _zxing.Options.PossibleFormats = new List<BarcodeFormat>()
            {
                BarcodeFormat.AZTEC, BarcodeFormat.All_1D
               ,BarcodeFormat.QR_CODE
            };

            // Lets the camera preview size come from the method below instead of the library
            // default.
            _zxing.Options.CameraResolutionSelector = this.SelectLowestResolutionMatchingDisplayAspectRatio;

            
            // The handler is marshalled to the main thread because it navigates and plays audio.
            _zxing.OnScanResult += (result) =>
            Device.BeginInvokeOnMainThread(async () =>
            {
                playBee();
                // In single mode (isSign true), analysis is switched off before popping so no
                // second result arrives during navigation. OnScanResult is invoked only after the
                // pop completes. When isSign is false, the page stays open and keeps reporting
                // results.
                if (_options.isSign)
                {
                    _zxing.IsAnalyzing = false;
                    await Navigation.PopAsync();
                }
                
                OnScanResult?.Invoke(result);
            });

            // Only flips the torch. The overlay swaps its two flash labels itself, so the labels
            // match the torch only if nothing else toggles it.
            _options.FlashTappedAction = new Action(() =>
            {
                _zxing.IsTorchOn = !_zxing.IsTorchOn;
            });
            _options.CancelAction = new Action(async () =>
            {
                _zxing.IsAnalyzing = false;
                await Navigation.PopAsync();
            });

            // Flips isSign and stores the matching button caption in isSign_BtnStr. The overlay's
            // click handler reads that caption right after this runs, so both must be updated
            // here.
            _options.ScanModelAction = new Action(async () =>
            {
                if (_options.isSign)
                {
                    _options.isSign = false;
                    _options.isSign_BtnStr = "切换到-单次扫描";
                }
                else
                {
                    _options.isSign = true;
                    _options.isSign_BtnStr = "切换到-连续扫描";
                }

                

            });

            // The scanner and the overlay share the single cell. The overlay is added second, so
            // it draws over the camera preview.
            var mainGrid = new Grid
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
            };

            mainGrid.Children.Add(_zxing);
            mainGrid.Children.Add(_overlay);
            Content = mainGrid;
        }

        

        /// <summary>
        /// Reads the embedded wav from this assembly on every call. GetManifestResourceStream
        /// returns null if the resource name doesn't match the embedded file's namespace-qualified
        /// path.
        /// </summary>
        private void playBee()
        {
            var assm = typeof(mx_ScanBar).GetTypeInfo().Assembly;
            var stream = assm.GetManifestResourceStream("quadatia.Resources.wxscan.wav");
            var player = CrossSimpleAudioPlayer.Current;
            player.Load(stream);
            player.Play();
        }

        /// <summary>
        /// When null, scans only beep, and in single mode they also close the page.
        /// </summary>
        public Action<ZXing.Result> OnScanResult { get; set; }

        /// <summary>
        /// createScanLine sets IsOpenScanAnim back to true, which undoes OnDisappearing's reset.
        /// ScanAnimationAsync then adds the line that actually moves. The await returns as soon as
        /// the loop has been started.
        /// </summary>
        protected override async void OnAppearing()
        {
            base.OnAppearing();
            _zxing.IsScanning = true;
            if (_overlay != null)
            {
                if (_overlay.Options.ShowScanAnimation)
                {
                    _overlay.createScanLine();
                    await _overlay.ScanAnimationAsync();
                }
            }

        }

        /// <summary>
        /// Clearing IsOpenScanAnim ends the animation loop only after its current down-and-up pass
        /// finishes.
        /// </summary>
        protected override void OnDisappearing()
        {
            _zxing.IsScanning = false;
            if (_overlay != null)
            {
                _overlay.IsOpenScanAnim = false;
            }
            base.OnDisappearing();
        }

        /// <summary>
        /// 获取分辨率
        /// </summary>
        public CameraResolution SelectLowestResolutionMatchingDisplayAspectRatio(List<CameraResolution> availableResolutions)
        {
            // The display ratio is Height/Width but the camera ratio is Width/Height, because
            // camera sizes are reported landscape. For example, a 1080x1920 display gives 1.78,
            // and a 1280x720 camera gives 1.78, within 0.1. The result is the matching entry whose
            // height is closest to the display's, or null if the list is empty or nothing matches.
            CameraResolution result = null;

            //Aspect ratio tolerance
            var tolerance = 0.1;

            //Select lowest resolution by aspect ratio
            var aspectRatio = DeviceDisplay.MainDisplayInfo.Height / DeviceDisplay.MainDisplayInfo.Width;
            // The display height is in pixels, the same unit as the camera sizes it is compared
            // with.
            var displayHeight = DeviceDisplay.MainDisplayInfo.Height;
            var minDiff = double.MaxValue;
            foreach (var r in availableResolutions)
            {
                // Casting to double avoids integer division; 1280/720 in int arithmetic would give
                // 1 instead of 1.78.
                if (Math.Abs(((double)r.Width / (double)r.Height) - aspectRatio) > tolerance)
                    continue;
                // The strict less-than keeps the first of several resolutions that are equally
                // close in height.
                if (Math.Abs(r.Height - displayHeight) < minDiff)
                {
                    minDiff = Math.Abs(r.Height - displayHeight);
                    result = r;
                }
            }
            return result;
        }
    }


    /// <summary>
    /// A 3×3 grid whose middle cell is the scan window. The outer cells are shaded, and the labels
    /// and buttons are placed over them.
    /// </summary>
    public class ZXingScanOverlay : Grid
    {
        public ZXingScanOverlayOptions Options { get; }
        public BoxView _scanLine;
        /// <summary>
        /// Read by the animation loop on every pass. The page clears it on disappear, and
        /// createScanLine sets it again.
        /// </summary>
        public bool IsOpenScanAnim = true;//是否开启扫描线动画
        public ZXingScanOverlay(ZXingScanOverlayOptions options = null)
        {
            Options = options ?? new ZXingScanOverlayOptions();
            RowSpacing = 0;
            ColumnSpacing = 0;

            VerticalOptions = LayoutOptions.FillAndExpand;
            HorizontalOptions = LayoutOptions.FillAndExpand;

            RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            // A double converts to an absolute GridLength. With the 250 defaults, the middle cell
            // is 250×250 and the star rows and columns split the rest of the screen evenly.
            RowDefinitions.Add(new RowDefinition { Height = Options.ScanHeight });
            RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

            ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            ColumnDefinitions.Add(new ColumnDefinition { Width = Options.ScanWidth });
            ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            // The shade and border boxes are added before the labels and buttons. Later children
            // draw on top, so the controls stay above the dark boxes.
            AddScreenArea();

            AddCenterArea();

            // Row 0 also holds the flash labels (aligned Start with a 35 top margin) and the
            // result label (aligned End with a 30 bottom margin). Centering this label keeps the
            // three from overlapping.
            var topLabel = new Label
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                TextColor = Color.White,
                AutomationId= "zxingDefaultOverlay_TopTextLabel",
                Text = Options.TopText
            };
            Grid.SetRow(topLabel, 0);
            Grid.SetColumnSpan(topLabel, 3);
            Children.Add(topLabel);//为Grid添加子元素



            var botBtn = new Button
            {
                Text = "取消扫描",
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                BackgroundColor = Color.White,
                TextColor=Color.Black,
                AutomationId = "zxingDefaultOverlay_cancelBtn",
            };
            Grid.SetRow(botBtn, 2);
            Grid.SetColumnSpan(botBtn, 3);
            Children.Add(botBtn);//为Grid添加子元素
            botBtn.Clicked += (sender, e) =>
            {
                this.Options.CancelAction?.Invoke();
            };

            // The mode button sits at the top-left of the middle column in row 2, just under the
            // scan window. The cancel button is centred across the same row.
            if (Options.isCanSetSign)
            {
                var ScanModelBtn = new Button
                {
                    Text = Options.isSign ? "切换到-连续扫描" : "切换到-单次扫描",
                    VerticalOptions = LayoutOptions.Start,
                    HorizontalOptions = LayoutOptions.Start,
                    BackgroundColor = Color.Gray,
                    TextColor = Color.Black,
                    AutomationId = "zxingDefaultOverlay_ScanModelBtn",
                    HeightRequest = 30,
                    WidthRequest = 110
                };
                
                Grid.SetRow(ScanModelBtn, 2);
                Grid.SetColumn(ScanModelBtn, 1);
                Children.Add(ScanModelBtn);//为Grid添加子元素
                ScanModelBtn.Clicked += (sender, e) =>
                {
                    // The action runs first because it is what updates isSign_BtnStr, which is
                    // then shown as the caption.
                    this.Options.ScanModelAction?.Invoke();
                    (sender as Button).Text = Options.isSign_BtnStr;
                };

                var ResuleLabel = new Label
                {
                     
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.End,
                    Text = "",
                    FontSize = Device.GetNamedSize(NamedSize.Default, typeof(Label)),
                    TextColor = Color.White,
                    AutomationId = "zxingDefaultOverlay_ResultLabel",
                    Margin=new Thickness(0,0,0,30),
                    Padding=new Thickness(30, 0, 30, 0),
                    MaxLines=3
                };
                // Storing the label in the shared options lets the page's ShowResult callback find
                // it without a reference to the overlay.
                Options.ResultLabel = ResuleLabel;
                Grid.SetRow(ResuleLabel, 0);
                Grid.SetColumnSpan(ResuleLabel, 3);
                Children.Add(ResuleLabel);
            }


            // Two labels share one cell and only one is visible at a time. Each tap swaps their
            // visibility and toggles the torch through FlashTappedAction, so the visible caption
            // follows the torch state.
            if (Options.ShowFlash)
            {
                var FlashLabel = new Label
                {
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Start,
                    Text = "轻触照亮",
                    FontSize = Device.GetNamedSize(NamedSize.Default, typeof(Label)),
                    TextColor = Color.White,
                    AutomationId = "zxingDefaultOverlay_FlashButton",
                    Margin=new Thickness(0,35,0,0)
                };
                var Close_FlashLabel = new Label
                {
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Start,
                    Text = "关闭照亮",
                    FontSize = Device.GetNamedSize(NamedSize.Default, typeof(Label)),
                    TextColor = Color.White,
                    AutomationId = "zxingDefaultOverlay_FlashButton",
                    Margin= new Thickness(0, 35, 0, 0),
                    IsVisible=false
                };
                var tapGestureRecognizer = new TapGestureRecognizer();
                tapGestureRecognizer.Tapped += (sender, e) => {
                    FlashLabel.IsVisible = false; Close_FlashLabel.IsVisible = true;
                    this.Options.FlashTappedAction?.Invoke();
                };
                FlashLabel.GestureRecognizers.Add(tapGestureRecognizer);
                Grid.SetRow(FlashLabel, 0);
                Grid.SetColumnSpan(FlashLabel, 3);
                Children.Add(FlashLabel);

                var tapGestureRecognizer2 = new TapGestureRecognizer();
                tapGestureRecognizer2.Tapped += (sender, e) => {
                    
                    Close_FlashLabel.IsVisible = false; FlashLabel.IsVisible = true;
                    this.Options.FlashTappedAction?.Invoke();
                };
                Close_FlashLabel.GestureRecognizers.Add(tapGestureRecognizer2);
                Grid.SetRow(Close_FlashLabel, 0);
                Grid.SetColumnSpan(Close_FlashLabel, 3);
                Children.Add(Close_FlashLabel);
            }
        }

        /// <summary>
        /// Adds four 0.7-opacity black boxes: full-width top and bottom rows, plus the left and
        /// right cells of the middle row. This leaves only the centre cell clear as the scan
        /// window.
        /// </summary>
        private void AddScreenArea()
        {
            var box = new BoxView
            {
                BackgroundColor = Color.Black,
                Opacity = 0.7,
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };

            Grid.SetRow(box, 0);
            Grid.SetColumnSpan(box, 3);
            Children.Add(box);

            box = new BoxView
            {
                BackgroundColor = Color.Black,
                Opacity = 0.7,
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };

            Grid.SetRow(box, 2);
            Grid.SetColumnSpan(box, 3);
            Children.Add(box);

            box = new BoxView
            {
                BackgroundColor = Color.Black,
                Opacity = 0.7,
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };

            Grid.SetRow(box, 1);
            Grid.SetColumn(box, 0);
            Children.Add(box);

            box = new BoxView
            {
                BackgroundColor = Color.Black,
                Opacity = 0.7,
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };

            Grid.SetRow(box, 1);
            Grid.SetColumn(box, 2);
            Children.Add(box);
        }

        /// <summary>
        /// Every box goes into the centre cell through GetLine, and its alignment picks the edge it
        /// hugs. The locals are not used afterwards, because GetLine has already added each box to
        /// the grid.
        /// </summary>
        private void AddCenterArea()
        {
            _scanLine = GetLine(LayoutOptions.Start, LayoutOptions.Center, (box) =>
            {
                box.HeightRequest = 2;
                // With ScanWidth 250, the line is 244 wide and centred, leaving 3 units on each
                // side, which matches the corner mark thickness.
                box.WidthRequest = Options.ScanWidth-6;
                box.BackgroundColor = Options.ScanColor;
                box.Opacity = 0.6;
            });

            

            // Aligned to the top and filling the width with height 1, so this box is the window's
            // top border despite its name.
            var left = GetLine(LayoutOptions.Start, LayoutOptions.FillAndExpand, (box) =>
            {
                box.HeightRequest = 1;
            });


            // Filling the height at the left with width 1, so this box is the left border.
            var top = GetLine(LayoutOptions.FillAndExpand, LayoutOptions.Start, (box) =>
            {
                box.WidthRequest = 1;
            });


            var right = GetLine(LayoutOptions.FillAndExpand, LayoutOptions.End, (box) =>
            {
                box.WidthRequest = 1;

            });
            var bottom = GetLine(LayoutOptions.End, LayoutOptions.FillAndExpand, (box) =>
            {
                box.HeightRequest = 1;
            });

            // The corner marks are L shapes: two boxes per corner, one 3×20 and one 20×3, both
            // aligned to that corner.
            var frThick = 3;
            var frLength = 20;

            //11
            var topleft = GetLine(LayoutOptions.Start, LayoutOptions.Start, (box) =>
            {
                box.WidthRequest = frThick;
                box.HeightRequest = frLength;
            });
            //12
            var topleftB = GetLine(LayoutOptions.Start, LayoutOptions.Start, (box) =>
            {
                box.HeightRequest = frThick;
                box.WidthRequest = frLength;
            });

            //21
            var topRight = GetLine(LayoutOptions.Start, LayoutOptions.End, (box) =>
            {
                box.HeightRequest = frThick;
                box.WidthRequest = frLength;
            });


            //22
            var topRightB = GetLine(LayoutOptions.Start, LayoutOptions.End, (box) =>
            {
                box.WidthRequest = frThick;
                box.HeightRequest = frLength;
            });

            //31
            var bottomLeft = GetLine(LayoutOptions.End, LayoutOptions.Start, (box) =>
            {
                box.WidthRequest = frThick;
                box.HeightRequest = frLength;
            });
            //32
            var bottomLeftB = GetLine(LayoutOptions.End, LayoutOptions.Start, (box) =>
            {
                box.HeightRequest = frThick;
                box.WidthRequest = frLength;
            });

            //41
            var bottomRight = GetLine(LayoutOptions.End, LayoutOptions.End, (box) =>
            {
                box.HeightRequest = frThick;
                box.WidthRequest = frLength;

            });
            //42
            var bottomRightB = GetLine(LayoutOptions.End, LayoutOptions.End, (box) =>
            {
                box.WidthRequest = frThick;
                box.HeightRequest = frLength;
            });

        }


        /// <summary>
        /// The box is created in ScanColor and placed in the centre cell before the action runs.
        /// The action therefore only adjusts size or colour and does not need to add the box
        /// itself.
        /// </summary>
        private BoxView GetLine(LayoutOptions ver, LayoutOptions hor, Action<View> action = null)
        {
            var line = new BoxView
            {
                VerticalOptions = ver,
                HorizontalOptions = hor,
                BackgroundColor = Options.ScanColor
            };

            SetPlace(line);

            if (action != null)
            {
                action.Invoke(line);
            }

            return line;
        }

        private void SetPlace(View view)
        {
            //ZXingScannerViewCell    Row            Column
            //  1                       0               0
            //  2                       1               0
            //  3                       2               0
            //  4                       0               1
            //  5                       1               1
            //  6                       2               1
            //  7                       0               2
            //  8                       1               2
            //  9                       2               2
            Grid.SetRow(view, 1);
            Grid.SetColumn(view, 1);
            // Adds the view to the grid here, so every caller of GetLine gets a box that is
            // already on screen.
            Children.Add(view);
        }
        /// <summary>
        /// Adds a static scan line and re-enables the animation flag. ScanAnimationAsync adds the
        /// line that is actually animated.
        /// </summary>
        public void createScanLine()
        {
            _scanLine = GetLine(LayoutOptions.Start, LayoutOptions.Center, (box) =>
            {
                box.HeightRequest = 2;
                box.WidthRequest = Options.ScanWidth - 6;
                box.BackgroundColor = Options.ScanColor;
                box.Opacity = 0.6;
            });
            IsOpenScanAnim = true;
        }
        /// <summary>
        /// The async lambda inside Task(Action) runs unobserved. The method returns right after
        /// task.Start(), so awaiting it does not wait for the animation.
        /// </summary>
        public async Task ScanAnimationAsync()
        {
            _scanLine = GetLine(LayoutOptions.Start, LayoutOptions.Center, (box) =>
            {
                box.HeightRequest = 2;
                box.WidthRequest = Options.ScanWidth - 6;
                box.BackgroundColor = Options.ScanColor;
                box.Opacity = 0.6;
            });
            var line = _scanLine;
            var task = new Task(async () =>
            {
                // The loop also stops when a later call replaces _scanLine, so only the newest
                // line keeps animating, and an older loop ends after its current pass.
                while (IsOpenScanAnim && _scanLine == line)
                {
                    // Moves the line from the top of the window down by ScanHeight-3 (247 for 250)
                    // over 3000 ms, then back to offset 1, for a 6-second round trip.
                    await line.TranslateTo(0, Options.ScanHeight - 3, 3000, Easing.CubicInOut);
                    await line.TranslateTo(0, 1, 3000, Easing.CubicInOut);
                }
                // The reference is cleared once the loop ends after IsOpenScanAnim goes false,
                // unless a newer line has replaced it.
                if (_scanLine == line)
                    _scanLine = null;
                return;
            });
            task.Start();
        }

    }

    /// <summary>
    /// Shared by the page and the overlay. Callers set the flags before construction, and the page
    /// and overlay fill in the actions and ResultLabel afterwards.
    /// </summary>
    public class ZXingScanOverlayOptions
    {
        public string TopText { get; set; } = "将商品码对准扫码框";
        public string BottomText { get; set; } = "将商品码对准扫码框";
        public double ScanWidth { get; set; } = 250.0;
        public double ScanHeight { get; set; } = 250.0;
        public Color ScanColor { get; set; } = Color.White;
        /// <summary>
        /// True means single-scan mode: the page pops after the first result.
        /// </summary>
        public bool isSign { get; set; } = true;
        public ZXingScanOverlayOptions()
        {

        }
        public Action FlashTappedAction { get; set; }
        public Action CancelAction { get; set; }
        public Action ScanModelAction { get; set; }
        public bool ShowFlash { get; set; } = false;
        public bool isCanSetSign { get; set; } = false;
        public string isSign_BtnStr { get; set; }
        public Label ResultLabel { get; set; }
        /// <summary>
        /// Defaults to false, so the scan line animation starts only when a caller enables it.
        /// </summary>
        public bool ShowScanAnimation { get; set; }
    }
}
