// Stand-in for the WpfAnimatedGif package, which the registry here does not serve: the one member
// the launcher calls. It shows the image, then each frame of a GIF in turn.
using System;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

namespace WpfAnimatedGif
{
    public static class ImageBehavior
    {
        public static void SetAnimatedSource(Image image, ImageSource value)
        {
            image.Source = value;
            BitmapImage bitmap = value as BitmapImage;
            if (bitmap == null || bitmap.UriSource == null)
            {
                return;
            }
            BitmapDecoder decoder = BitmapDecoder.Create(bitmap.UriSource, BitmapCreateOptions.None, BitmapCacheOption.OnLoad);
            if (decoder.Frames.Count < 2)
            {
                return;
            }
            // GIF delays are stored in hundredths of a second; a missing one plays at 10 frames a second.
            object delay = (decoder.Frames[0].Metadata as BitmapMetadata)?.GetQuery("/grctlext/Delay");
            int index = 0;
            DispatcherTimer timer = new DispatcherTimer
            {
                Interval = TimeSpan.FromMilliseconds(delay is ushort hundredths && hundredths > 0 ? hundredths * 10 : 100)
            };
            timer.Tick += (sender, e) =>
            {
                index = (index + 1) % decoder.Frames.Count;
                image.Source = decoder.Frames[index];
            };
            timer.Start();
        }
    }
}
