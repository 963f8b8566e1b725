/*
 * Each time the control's Loaded event fires, it puts page in place as Content and runs one
 * 0.3-second entrance animation picked by the configured effect number. The constructor only hooks
 * Loaded, so page must be assigned before the control is loaded.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace QuickOpen
{
    public class KeyType
    {
        // 切换效果名称
        public enum Transition
        {
            Rotate,
            Page,
            Roll,
            FadeAndBlur,
            Explosion,
            Translate,
            Flip,
            FadeAndGrow,
            Door
        }
    }

    /// <summary>
    /// Holds a contract's TradePage in its tab and plays the Effect setting each time the tab's
    /// content appears: 0 none, 1 fade, 2 slide, 3 flip.
    /// </summary>
    public class effectPage : UserControl
    {
        public TradePage page;

        public effectPage()
        {
            Loaded += new RoutedEventHandler(effectPage_Loaded);
        }

        private void effectPage_Loaded(object sender, RoutedEventArgs e)
        {
            // Content is assigned here rather than in the constructor, so a page set after
            // construction still appears.
            Content = page;

            // One 0-to-1 animation serves all cases; any other effect value leaves it unused.
            DoubleAnimation da = new DoubleAnimation(0, 1, TimeSpan.FromSeconds(0.3));
            switch (MyClient.config_info.iEffect)
            {
                case 1:
                    BeginAnimation(OpacityProperty, da);
                    break;
                case 2:
                    // The slide starts one full width to the left, e.g. from -800 to 0 when
                    // ActualWidth is 800.
                    da.From = -ActualWidth;
                    da.To = 0;
                    RenderTransform = new TranslateTransform();
                    RenderTransform.BeginAnimation(TranslateTransform.XProperty, da);
                    break;
                case 3:
                    // A centred origin makes the horizontal scale grow outward from the middle.
                    RenderTransformOrigin = new Point(0.5, 0.5);
                    RenderTransform = new ScaleTransform();
                    RenderTransform.BeginAnimation(ScaleTransform.ScaleXProperty, da);
                    break;
            }
        }
    }
}
