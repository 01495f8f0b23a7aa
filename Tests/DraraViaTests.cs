/*
 * Unit tests for the DraraVia library, each run in a fresh temporary folder that SetUp creates and
 * TearDown deletes with everything in it, so no file outlives its test. Dessiner writes a
 * solid-colour PNG into that folder, and Transcoder sends a source through Image in the order the
 * wallpaper path needs: load, optional setCache, OptimizeFor, EnregistrerJpg, then read the JPEG
 * back. The other tests check Fichier's list reading and copying, the translations, the wallpaper
 * style lookups and the resource bitmaps.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DraraVia.Classes;
using DraraVia.Langues;
using NUnit.Framework;

namespace Tests
{
    [TestFixture]
    public class DraraViaTests
    {
        string dossier;

        [SetUp]
        public void CreerDossier()
        {
            // The Guid makes the name unique, so runs that overlap or leave folders behind never
            // share one.
            dossier = Path.Combine(Path.GetTempPath(), "sbc-tests-" + Guid.NewGuid());
            Directory.CreateDirectory(dossier);
        }

        [TearDown]
        public void SupprimerDossier()
        {
            // The recursive delete also removes the ImgCache subfolder that the cache test
            // creates.
            Directory.Delete(dossier, true);
        }

        string Dessiner(string nom, int largeur, int hauteur, Color couleur)
        {
            string chemin = Path.Combine(dossier, nom);
            // The Graphics is released before Save, and the bitmap itself is released once the PNG
            // is written.
            using (Bitmap b = new Bitmap(largeur, hauteur))
            {
                using (Graphics g = Graphics.FromImage(b))
                    g.Clear(couleur);
                b.Save(chemin, ImageFormat.Png);
            }
            return chemin;
        }

        System.Drawing.Image Transcoder(string source, string cache, int largeur, int hauteur)
        {
            // Every call writes the same fond.jpg, which EnregistrerJpg replaces each time.
            string jpg = Path.Combine(dossier, "fond.jpg");
            using (DraraVia.Classes.Image im = new DraraVia.Classes.Image(source))
            {
                if (cache != null)
                    im.setCache(cache);
                im.OptimizeFor(largeur, hauteur);
                im.EnregistrerJpg(jpg, 85);
            }
            // Reading the bytes into a MemoryStream leaves fond.jpg unlocked, so the next call can
            // overwrite it and TearDown can delete it; the stream is kept open because a GDI+
            // image needs its stream for as long as it lives.
            return System.Drawing.Image.FromStream(new MemoryStream(File.ReadAllBytes(jpg)));
        }

        [Test]
        public void FichierListeManquanteEstCreeeVide()
        {
            string liste = Path.Combine(dossier, "mesFondecrans.data");
            // With creer true a missing list is created empty, so getAll returns zero lines
            // instead of throwing.
            Assert.AreEqual(0, new Fichier(liste, true).getAll().Count);
            Assert.IsTrue(File.Exists(liste));
        }

        [Test]
        public void FichierLitUneImageParLigne()
        {
            string liste = Path.Combine(dossier, "mesFondecrans.data");
            // ReadAllLines splits on both CRLF and LF, and the trailing newline adds no empty
            // entry, so exactly two paths come back.
            File.WriteAllText(liste, "/a/un.jpg\r\n/b/deux.png\n");
            CollectionAssert.AreEqual(new[] { "/a/un.jpg", "/b/deux.png" }, new Fichier(liste, true).getAll());
        }

        [Test]
        public void FichierCopierRemplaceLaCopie()
        {
            string source = Path.Combine(dossier, "a.png"), copie = Path.Combine(dossier, "a.png.jpg");
            File.WriteAllText(source, "nouveau");
            File.WriteAllText(copie, "ancienne copie");
            // Copier passes overwrite true, so the existing copy is replaced rather than causing
            // an IOException.
            new Fichier(source).Copier(copie);
            Assert.AreEqual("nouveau", File.ReadAllText(copie));
        }

        [Test]
        public void ImageReduiteGardeSesProportionsEtDevientUnJpeg()
        {
            // For 400x200 into 100x100 the ratio is min(0.25, 0.5) = 0.25, which gives 100x50.
            using (System.Drawing.Image jpg = Transcoder(Dessiner("large.png", 400, 200, Color.Red), null, 100, 100))
            {
                Assert.AreEqual(ImageFormat.Jpeg, jpg.RawFormat);
                Assert.AreEqual(new Size(100, 50), jpg.Size);
            }
        }

        [Test]
        public void ImageQuiTientDejaNestPasAgrandie()
        {
            // 50x20 already fits in 100x100, so OptimizeFor returns early and the image is not
            // enlarged.
            using (System.Drawing.Image jpg = Transcoder(Dessiner("petite.png", 50, 20, Color.Red), null, 100, 100))
                Assert.AreEqual(new Size(50, 20), jpg.Size);
        }

        [Test]
        public void ImageReduiteEnCacheResertTantQuElleEstPlusRecente()
        {
            string source = Dessiner("photo.png", 300, 300, Color.Red);
            string cache = Path.Combine(dossier, "ImgCache");
            Transcoder(source, cache, 100, 100).Dispose();
            // The cache name is the source file name, then "_", width "x" height, then ".png".
            string reduite = Path.Combine(cache, "photo.png_100x100.png");
            Assert.IsTrue(File.Exists(reduite));

            // A cached copy newer than the source is loaded instead of scaling the source again.
            Dessiner(reduite, 100, 100, Color.Blue);
            // Moving the source a minute into the past makes the blue file written over the cache
            // the newer one, so OptimizeFor loads it and the centre pixel is blue.
            File.SetLastWriteTimeUtc(source, DateTime.UtcNow.AddMinutes(-1));
            // Copying into a Bitmap gives GetPixel a bitmap to read from.
            using (Bitmap jpg = new Bitmap(Transcoder(source, cache, 100, 100)))
                Assert.Greater(jpg.GetPixel(50, 50).B, 200);

            // Once the source is newer, it is scaled again.
            File.SetLastWriteTimeUtc(source, DateTime.UtcNow.AddMinutes(1));
            // Now the source is newer than the cached file, so it is scaled again from the red
            // image and the centre pixel is red.
            using (Bitmap jpg = new Bitmap(Transcoder(source, cache, 100, 100)))
                Assert.Greater(jpg.GetPixel(50, 50).R, 200);
        }

        [Test]
        public void LanguageAllemandTraduitUnTexteDuConcepteur()
        {
            // The lookup key is the French designer text with CRLF, while the expected German text
            // uses a plain newline.
            Language lg = Language.getInstance("de");
            Assert.AreEqual("de", lg.getCodeLang());
            Assert.AreEqual("Die Einrichtung haben nicht richtig funktioniert? \nWollen Sie das Einrichtungsverfahren ankurbeln?",
                lg.Translate("L'installation n'as pas fonctionné correctement?\r\nVous voulez relancer la procédure d'installation?"));
        }

        [Test]
        public void TranslateRemplitLesArgumentsEtRevientAuFrancais()
        {
            Language lg = new en();
            Assert.AreEqual("Error while initializing the application:\nboom\n\nThe application will close.",
                lg.Translate("Erreur lors de l'initialisation de l'application:\n{0}\n\nL'application va se fermer.", "boom"));
            // A text that has no translation comes back in French with its arguments filled in,
            // and the {1} that has no argument is expected to vanish rather than throw.
            Assert.AreEqual("Texte sans traduction: boom.", lg.Translate("Texte sans traduction: {0}.{1}", "boom"));
        }

        [Test]
        public void TranslateComboBoxTraduitChaqueElement()
        {
            ComboBox cbx = new ComboBox();
            // "30s" and "3600s" have translations; "inconnu" has none and must stay as it is.
            cbx.Items.AddRange(new object[] { "30s", "3600s", "inconnu" });
            new en().TranslateComboBox(cbx);
            CollectionAssert.AreEqual(new[] { "30 seconds", "1 hour", "inconnu" }, cbx.Items);
        }

        [Test]
        public void WallpaperStyleTrouveParTuileStyleOuMenuSinonLePremier()
        {
            ToolStripMenuItem centrer = new ToolStripMenuItem("Centrer"), etirer = new ToolStripMenuItem("Etirer");
            // liste is static, so clearing it makes the lookups depend only on the two styles
            // added here.
            WallpaperStyle.liste.Clear();
            WallpaperStyle.liste.Add(new WallpaperStyle(0, 0, centrer));
            WallpaperStyle.liste.Add(new WallpaperStyle(0, 2, etirer));
            Assert.AreSame(WallpaperStyle.liste[1], WallpaperStyle.FindByTileAndStyle(0, 2));
            // No style matches tile 1 with style 2, so the first entry of the list is expected.
            Assert.AreSame(WallpaperStyle.liste[0], WallpaperStyle.FindByTileAndStyle(1, 2));
            Assert.AreSame(WallpaperStyle.liste[1], WallpaperStyle.FindByMenu(etirer));
            // A menu item that is not in the list also falls back to the first entry.
            Assert.AreSame(WallpaperStyle.liste[0], WallpaperStyle.FindByMenu(new ToolStripMenuItem("Mosaïque")));
        }

        [Test]
        public void WallpaperStyleSetVisualMarqueLeStyleEtLeBouton()
        {
            ToolStripMenuItem etirer = new ToolStripMenuItem("Etirer", DraraVia.Properties.Resources.Etirer);
            WallpaperStyle style = new WallpaperStyle(0, 2, etirer);
            ToolStripSplitButton bouton = new ToolStripSplitButton();
            // setVisual is expected to set the static selected field, highlight the menu item and
            // copy its text and image onto the button; resetVisual gives the item back its Control
            // colour.
            style.setVisual(bouton);
            Assert.AreSame(style, WallpaperStyle.selected);
            Assert.AreEqual(SystemColors.ActiveCaption, etirer.BackColor);
            Assert.AreEqual("Etirer", bouton.Text);
            Assert.AreSame(etirer.Image, bouton.Image);
            style.resetVisual();
            Assert.AreEqual(SystemColors.Control, etirer.BackColor);
        }

        [Test]
        public void ChaqueImageDesRessourcesSeCharge()
        {
            // The properties are static, hence the null target, and the property name is the
            // failure message, so the resource that does not load is named.
            foreach (PropertyInfo p in typeof(DraraVia.Properties.Resources).GetProperties().Where(p => p.PropertyType == typeof(Bitmap)))
                Assert.IsInstanceOf<Bitmap>(p.GetValue(null, null), p.Name);
        }
    }
}
