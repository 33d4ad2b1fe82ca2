/*
 * Image control that loads the file named by ImagePath off the UI thread and shows it only if that
 * path is still current when decoding ends, so rapid path changes never show a stale picture.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using A;

namespace ZaltaVan.Views.Controls;

public class AsyncImage : Image
{
    public static readonly DependencyProperty ImagePathProperty = DependencyProperty.Register(Gb.V(2034),
        typeof(string), typeof(AsyncImage), new PropertyMetadata(async (o, e) =>
        {
            var image = (AsyncImage)o;
            try
            {
                await image.LoadImageAsync((string)e.NewValue);
            }
            catch (Exception)
            {
                // An unreadable or undecodable file clears the image.
                if (image.ImagePath == (string)e.NewValue)
                    image.Source = null;
            }
        }));

    public string ImagePath
    {
        get => (string)GetValue(ImagePathProperty);
        set => SetValue(ImagePathProperty, value);
    }

    private async Task LoadImageAsync(string imagePath)
    {
        // Null, empty or missing paths clear the image at once, without using the thread pool.
        if (string.IsNullOrEmpty(imagePath) || !File.Exists(imagePath))
        {
            Source = null;
            return;
        }

        // OnLoad caching decodes the whole stream inside EndInit, so the using block can close the
        // file. Freeze lets the UI thread use a bitmap that was built on a pool thread.
        var bitmapImage = await Task.Run(() =>
        {
            using (var stream = File.OpenRead(imagePath))
            {
                var bmp = new BitmapImage();
                bmp.BeginInit();
                bmp.CacheOption = BitmapCacheOption.OnLoad;
                bmp.StreamSource = stream;
                bmp.EndInit();
                bmp.Freeze();
                return bmp;
            }
        });

        // A newer path may have been set while this load was running.
        if (ImagePath == imagePath)
            Source = bitmapImage;
    }
}
