/*
 * Runs a two-way video chat window: the local camera is shown in rectangleUser and the partner's
 * frames in imagePartner. A DispatcherTimer ticks every 100 ms, snapshots the rectangle,
 * JPEG-encodes it at quality 95 and sends it with the user and partner names through the video
 * service proxy. Frames arriving through GetVideosReceived are decoded by BitmapImage and
 * displayed. Closing the window stops the timer and the camera. Exceptions during setup, sending
 * and receiving are caught and dropped, so a failure leaves the window open with missing video
 * rather than raising an error.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.IO;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

using QuaraDex.JPlan.RIA.ServiceProxy.VideoService;
namespace QuaraDex.JPlan.RIA.Message
{
    public partial class Video : ChildWindow
    {
        private string _user;

        public string User
        {
            get { return _user; }
            // Besides storing the name, the setter shows it in lblUser; timer_Tick copies it into
            // every outgoing frame.
            set { _user = value; lblUser.Content = value; }
        }
        private string _partner;

        public string Partner
        {
            get { return _partner; }
            // Copied into each outgoing frame as PartnerName and shown in lblPartner.
            set { _partner = value; lblPartner.Content = value; }
        }
        private CaptureSource source = new CaptureSource();

        private VideoServiceClient proxy;
        DispatcherTimer timerForSend;
        public Video()
        {
            InitializeComponent();
            try
            {
                proxy = new VideoServiceClient();
                // Send results are not inspected; each tick sends and moves on.
                proxy.SendVideoCompleted += (se, ev) => { };
                //定时发送视频
                proxy.GetVideosReceived += new EventHandler<GetVideosReceivedEventArgs>(proxy_GetVideosReceived);
                timerForSend = new DispatcherTimer();
                // 100 ms means up to ten frames per second are sent.
                timerForSend.Interval = new TimeSpan(0, 0, 0, 0, 100);
                timerForSend.Tick += new EventHandler(timer_Tick);
                timerForSend.Start();
                // Closing the window stops sending and releases the camera.
                this.Closed += (se, ev) =>
                {
                    timerForSend.Stop();
                    source.Stop();
                };
               
                //摄像头
                if (source != null)
                {
                   
                   
                    // Stop any existing CaptureSource that may be running
                     source.Stop();
  
                    // Set video capture source
                    source.VideoCaptureDevice = CaptureDeviceConfiguration.GetDefaultVideoCaptureDevice();
  
                    VideoBrush vb = new VideoBrush();
                    vb.SetSource(source);
                    rectangleUser.Fill = vb;
                    // Request access to the Video capture device if necessary.
                    if (CaptureDeviceConfiguration.AllowedDeviceAccess || CaptureDeviceConfiguration.RequestDeviceAccess())
                    {
                        source.Start();
                    } 
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// 每隔100毫秒发送视频
        /// </summary>
      
        void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Rendering the rectangle captures the frame the VideoBrush is currently painting.
                WriteableBitmap wb = new WriteableBitmap(rectangleUser, null);
                MemoryStream ms = new MemoryStream();
                EncodeJpeg(wb, ms);
                UserVideo vInput = new UserVideo();
                vInput.PartnerName = Partner;
                vInput.UserName = User;
                vInput.VideoByte = ms.GetBuffer();
                proxy.SendVideoAsync(vInput);
            }
            catch
            {

            }
        }

        /// <summary>
        /// 接收视频，并异步显示
        /// </summary>
        void proxy_GetVideosReceived(object sender, GetVideosReceivedEventArgs e)
        {

            try
            {
                // A frame that fails to decode throws and is ignored, so the previous image stays
                // on screen.
                MemoryStream ms = new MemoryStream(e.Video.VideoByte);
                BitmapImage bi = new BitmapImage();
                bi.SetSource(ms);
                imagePartner.Source = bi;
                ms.Close();
            }
            catch
            {

            }


        }
        /// <summary>
        /// 将图像动画压缩成jepg格式
        /// </summary>
        public static void EncodeJpeg(WriteableBitmap bmp, Stream dstStream)
        {
            // Splits each 32-bit ARGB pixel into red, green and blue planes indexed [x, y] and
            // drops alpha; pixel 0xFF336699 gives red 0x33, green 0x66, blue 0x99.
            int width = bmp.PixelWidth;
            int height = bmp.PixelHeight;

            int[] p = bmp.Pixels;
            byte[][,] raster = new byte[3][,];
            raster[0] = new byte[width, height];  // red
            raster[1] = new byte[width, height];  // green
            raster[2] = new byte[width, height];  // blue

            // extract the raw data from the WriteableBitmap
            int i = 0;
            // Pixels are stored row by row, so index i walks y * width + x.
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    int color = p[i++];
                        raster[0][x, y] = (byte)((color >> 16) & 0xff); // red
                        raster[1][x, y] = (byte)((color >> 8) & 0xff);  // green
                        raster[2][x, y] = (byte)(color & 0xff);         // blue
                }
            }

            FluxJpeg.Core.Image jpegImage = new FluxJpeg.Core.Image(
                new FluxJpeg.Core.ColorModel { colorspace = FluxJpeg.Core.ColorSpace.RGB }, raster);

            FluxJpeg.Core.Encoder.JpegEncoder encoder =
                new FluxJpeg.Core.Encoder.JpegEncoder(jpegImage, 95, dstStream);
            encoder.Encode();
        }
        /// <summary>
        /// //将jepg格式转换成位图
        /// </summary>
        public static WriteableBitmap DecodeJpeg(Stream srcStream)
        {
            // Decodes the JPEG, converts it to RGB, then packs each pixel back as opaque ARGB; red
            // 0x33, green 0x66, blue 0x99 become 0xFF336699.
            FluxJpeg.Core.Decoder.JpegDecoder jpegDecoder = new FluxJpeg.Core.Decoder.JpegDecoder(srcStream);
            FluxJpeg.Core.DecodedJpeg decodedJpeg = jpegDecoder.Decode();
            FluxJpeg.Core.Image img = decodedJpeg.Image;
            img.ChangeColorSpace(FluxJpeg.Core.ColorSpace.RGB);

            int width = img.Width;
            int height = img.Height;

            WriteableBitmap wb = new WriteableBitmap(width, height);
            int[] p = wb.Pixels;
            byte[][,] raster = img.Raster;
            int i = 0;
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    // unchecked is required because 0xff000000 exceeds int.MaxValue.
                    p[i++] = unchecked((int)0xff000000) | (raster[0][x, y] << 16) | (raster[1][x, y] << 8) | (raster[2][x, y]);
                }
            }

            return wb;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes the ChildWindow, which triggers the Closed handler that
            // stops the timer and camera.
            this.DialogResult = false;
        }
    }
}
