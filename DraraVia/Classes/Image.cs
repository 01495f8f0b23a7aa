using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace DraraVia.Classes
{
    /// <summary>
    /// Une image mise en fond d'écran : réduite à la taille de l'écran puis enregistrée en JPEG.
    /// </summary>
    public class Image : IDisposable
    {
        /// <summary>
        /// Le chemin absolu de l'image d'origine
        /// </summary>
        private string source;
        /// <summary>
        /// L'image courante, d'origine ou réduite
        /// </summary>
        private System.Drawing.Image image;
        /// <summary>
        /// Le dossier des images réduites, null tant que setCache n'a pas été appelé
        /// </summary>
        private string cache;

        /// <summary>
        /// Charge l'image
        /// </summary>
        /// <param name="path">Le chemin absolu de l'image</param>
        public Image(string path)
        {
            this.source = path;
            this.image = Charger(path);
        }

        /// <summary>
        /// Lit l'image par un flux, pour que le fichier ne reste pas verrouillé
        /// </summary>
        private static System.Drawing.Image Charger(string path)
        {
            using (FileStream flux = File.OpenRead(path))
            using (System.Drawing.Image lue = System.Drawing.Image.FromStream(flux))
                return new Bitmap(lue);
        }

        /// <summary>
        /// Le dossier où les images réduites sont gardées, créé s'il manque
        /// </summary>
        /// <param name="folder">Le chemin absolu du dossier</param>
        public void setCache(string folder)
        {
            this.cache = folder;
            Directory.CreateDirectory(folder);
        }

        /// <summary>
        /// Réduit l'image, en gardant ses proportions, pour qu'elle tienne dans width x height.
        /// Une image qui tient déjà reste telle quelle.
        /// </summary>
        /// <param name="width">La largeur maximale</param>
        /// <param name="height">La hauteur maximale</param>
        public void OptimizeFor(int width, int height)
        {
            if (image.Width <= width && image.Height <= height)
                return;
            string reduite = null;
            if (cache != null)
            {
                reduite = Path.Combine(cache, Path.GetFileName(source) + "_" + width + "x" + height + ".png");
                // L'image déjà réduite sert tant qu'elle est plus récente que l'image d'origine.
                if (File.Exists(reduite) && File.GetLastWriteTimeUtc(reduite) > File.GetLastWriteTimeUtc(source))
                {
                    Remplacer(Charger(reduite));
                    return;
                }
            }
            double ratio = Math.Min((double)width / image.Width, (double)height / image.Height);
            Bitmap nouvelle = new Bitmap(Math.Max(1, (int)Math.Round(image.Width * ratio)), Math.Max(1, (int)Math.Round(image.Height * ratio)));
            using (Graphics g = Graphics.FromImage(nouvelle))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(image, 0, 0, nouvelle.Width, nouvelle.Height);
            }
            Remplacer(nouvelle);
            if (reduite != null)
                using (FileStream flux = File.Create(reduite))
                    image.Save(flux, ImageFormat.Png);
        }

        private void Remplacer(System.Drawing.Image nouvelle)
        {
            image.Dispose();
            image = nouvelle;
        }

        /// <summary>
        /// Enregistre l'image courante en JPEG, en remplaçant le fichier
        /// </summary>
        /// <param name="path">Le chemin absolu du fichier JPEG</param>
        /// <param name="quality">La qualité JPEG, de 0 à 100</param>
        public void EnregistrerJpg(string path, long quality)
        {
            ImageCodecInfo jpeg = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
            using (EncoderParameters parametres = new EncoderParameters(1))
            using (FileStream flux = File.Create(path))
            {
                parametres.Param[0] = new EncoderParameter(Encoder.Quality, quality);
                image.Save(flux, jpeg, parametres);
            }
        }

        /// <summary>
        /// Libère l'image
        /// </summary>
        public void Dispose()
        {
            image.Dispose();
        }
    }
}
