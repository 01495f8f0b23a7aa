using System;
using System.Windows.Forms;
using System.Security.AccessControl;
using System.Security.Principal;
using Microsoft.Win32;
using System.IO;
using System.Drawing;
using System.Threading;
using System.Collections;
using System.Linq;

namespace DraraVia.Classes
{
    /// <summary>
    /// Cette classe est un état majeur de ce programme par son travail délicat. 
    /// </summary>
    public class BackgroundSystem
    {
        /// <summary>
        /// Si ce boolean est explicitement a true alors ce programme modifier les reg key
        /// </summary>
        public static bool mustModifyRegistry = true;

        /// <summary>
        /// RegApp regroupe les Reg Key de ce logiciel + le last bg
        /// </summary>
        public RegistryKey RegApp;
        /// <summary>
        /// RegDesk correspond à la Reg Key Desktop du panneau de configuration
        /// </summary>
        private RegistryKey RegDesk;
        /// <summary>
        /// Cette process correspond a l'utilisateur courant
        /// </summary>
        private IdentityReference UserSID;

        /// <summary>
        /// Cela correspond a l'utilisateur auquel était lancé ce programme a sa réception
        /// </summary>
        private string InitialUserPath;

        /// <summary>
        /// La valeur OptimizeImage équivaut au niveau de compression demandé par le controle de l'interface graphique
        /// </summary>
        private long OptimizeImage = 0;

        /// <summary>
        /// Constructeur de la classe BackgroundSystem qui récupére et valide les Reg Key
        /// </summary>
        /// <param name="userPath">Le dossier de l'utilisateur qui utilise le logiciel</param>
        public BackgroundSystem(string userPath)
        {
            this.UserSID = GetUserSID();
            this.InitialUserPath = userPath;

            // CreateSubKey opens the key if it already exists, so the defaults below are only
            // filled in when a value is absent.
            RegApp = Registry.CurrentUser.OpenSubKey("Software", true).CreateSubKey("StarterBackgroundChanger", RegistryKeyPermissionCheck.ReadWriteSubTree);
            if (!RegApp.GetValueNames().Contains("saved"))
            {
                RegApp.SetValue("saved", 0);
            }
            if (!RegApp.GetValueNames().Contains("lastUpdate"))
            {
                RegApp.SetValue("lastUpdate", "20000101");
            }
            if (!RegApp.GetValueNames().Contains("lastMsg"))
            {
                RegApp.SetValue("lastMsg", "0");
            }

            // RegDesk must be opened before the "currentBackground" default is set, because
            // getBackground reads "Wallpaper" from it.
            RegDesk = Registry.CurrentUser.OpenSubKey("Control Panel\\Desktop", RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.ExecuteKey | RegistryRights.ChangePermissions);
            if (!RegApp.GetValueNames().Contains("currentBackground"))
            {
                RegApp.SetValue("currentBackground", getBackground());
            }
            if (!RegApp.GetValueNames().Contains("TimeForChangeWallpaper"))
            {
                RegApp.SetValue("TimeForChangeWallpaper", "30s");
            }
            if (!RegApp.GetValueNames().Contains("ShuffleMode"))
            {
                RegApp.SetValue("ShuffleMode", "0");
            }
            if (!RegApp.GetValueNames().Contains("ImageOptimizer"))
            {
                RegApp.SetValue("ImageOptimizer", "None");
            }

            if (!RegApp.GetValueNames().Contains("ListingMethodSelected"))
            {
                RegApp.SetValue("ListingMethodSelected", "Tree");
            }

            // Runs after "saved" has been given its default of 0, so the value is never missing at
            // that point.
            this.SaveTheFirstAccess();
        }

        /// <summary>
        /// Retourne l'identifiant de l'utilisateur courant
        /// </summary>
        /// <returns>retourne l'identifiant de l'utilisateur courant</returns>
        public static IdentityReference GetUserSID()
        {
            WindowsIdentity currentUser = WindowsIdentity.GetCurrent();
            return currentUser.User;
        }

        /// <summary>
        /// Cela sauvegarde les ownership original
        /// </summary>
        private void SaveTheFirstAccess()
        {
            object saved = this.RegApp.GetValue("saved");
            // Equals(0) compares against a boxed int, which matches the DWORD that SetValue wrote
            // for the integer 0.
            if (saved.Equals(0))
            {
                // The Desktop key's original owner is stored only once. The "saved" flag goes from
                // 0 to 1 and is never reset here, so later runs keep the first owner seen.
                this.RegApp.SetValue("LastOwner", this.RegDesk.GetAccessControl().GetOwner(this.UserSID.GetType()).Value);
                this.RegApp.SetValue("saved", 1);
            }
        }

        /// <summary>
        /// Ce fait avant une modification de registre. Cela permet de permettre la modification.
        /// </summary>
        public void changeAccess()
        {
            // When the flag is false, ownership and rules on the Desktop key are left untouched.
            if (!mustModifyRegistry)
                return;
            //modification de l'ownership de la registry
            //prendre l'ownership de la branche courante
            RegistrySecurity regSecu = RegDesk.GetAccessControl();
            regSecu.SetOwner(this.UserSID);
            //prend les droits
            regSecu.SetAccessRuleProtection(true, false);
            // "WD" is the SDDL alias for the Everyone group.
            SecurityIdentifier EveryOneId = new SecurityIdentifier("WD");
            regSecu.AddAccessRule(new RegistryAccessRule(EveryOneId, RegistryRights.ExecuteKey, AccessControlType.Allow));
            regSecu.AddAccessRule(new RegistryAccessRule(EveryOneId, RegistryRights.ReadPermissions, AccessControlType.Allow));
            foreach (string subKey in RegDesk.GetSubKeyNames())
            {
                RegistryKey k = RegDesk.OpenSubKey(subKey, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.ReadPermissions | RegistryRights.ChangePermissions);
                RegistrySecurity subSecu = k.GetAccessControl();
                subSecu.SetAccessRuleProtection(true, false);
                subSecu.AddAccessRule(new RegistryAccessRule(EveryOneId, RegistryRights.FullControl, AccessControlType.Allow));
                k.SetAccessControl(subSecu);
                k.Close();
            }
            // The root key's security is written last. By then each subkey already carries its own
            // explicit Everyone rule, which it keeps once inheritance from the root is cut.
            RegDesk.SetAccessControl(regSecu);
        }

        /// <summary>
        /// Ce fait apres une modification de registre. Cela restore les droits dans la registre. 
        /// </summary>
        public void restoreAccess()
        {
            // Same switch as changeAccess, so the two calls are always both active or both
            // skipped.
            if (!mustModifyRegistry)
                return;
            RegistrySecurity regSecu = RegDesk.GetAccessControl();
            // Turns inheritance back on and keeps copies of the inherited rules. The loop below
            // then strips every explicit rule, including the Everyone rules that changeAccess
            // added.
            regSecu.SetAccessRuleProtection(false, true);
            AuthorizationRuleCollection rules = regSecu.GetAccessRules(true, true, typeof(NTAccount));
            foreach (RegistryAccessRule rule in rules)
            {
                regSecu.ResetAccessRule(rule);
                regSecu.RemoveAccessRuleAll(rule);
            }
            RegDesk.SetAccessControl(regSecu);
            foreach (string subKey in RegDesk.GetSubKeyNames())
            {
                RegistryKey k = RegDesk.OpenSubKey(subKey, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.ReadPermissions | RegistryRights.ChangePermissions);
                RegistrySecurity subSecu = k.GetAccessControl();
                subSecu.SetAccessRuleProtection(false, true);
                rules = subSecu.GetAccessRules(true, true, typeof(NTAccount));
                foreach (RegistryAccessRule rule in rules)
                {
                    subSecu.ResetAccessRule(rule);
                    subSecu.RemoveAccessRuleAll(rule);
                }
                k.SetAccessControl(subSecu);
                k.Close();
            }
        }

        /// <summary>
        /// egale à changeBackground(bg, true) 
        /// </summary>
        /// <param name="bg">Le chemin absolu de l'image</param>
        public void changeBackground(string bg)
        {
            this.changeBackground(bg, true);
        }


        private bool fileIsOpen(string filePath)
        {
            // Returns true only when the file exists and cannot be opened for read and write. A
            // missing file counts as free.
            if (File.Exists(filePath))
                try
                {
                    using (File.Open(filePath, System.IO.FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite))
                    {
                        return false;
                    }
                }
                catch
                {
                    return true;
                }
            else
                return false;
        }
        /// <summary>
        /// Changer le fond d'ecran de l'utilisateur courant
        /// </summary>
        /// <param name="bg">le chemin absolu de l'image</param>
        public void changeBackground(string bg, bool createTranscoded)
        {
            // on restaure les droits sur la clé du fond d'écran pour pouvoir la modifier.
            this.restoreAccess();
            /**
             * on prend le registery modifiable
             */
            RegDesk.Close();
            RegDesk = Registry.CurrentUser.OpenSubKey("Control Panel\\Desktop", RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);

            /*
             * Créer une image temporaire rien que pour ce fond d'écran
             */
            if (createTranscoded && bg != "")
            {
                // The original path is stored before bg is replaced by the copy, so getBackground
                // can report the source image instead of the copy.
                RegApp.SetValue("currentBackground", bg);
                FileInfo finfo = new FileInfo(bg);
                string transcoded = InitialUserPath + "\\" + finfo.Name + ".jpg";
                // Tries the base name first, then "_1", "_2" and so on until it finds a path that
                // is not locked by another process. For example, "sunset.png" gives
                // "sunset.png.jpg", then "sunset.png_1.jpg". The loop body is empty because all
                // the work happens in the condition and the increment.
                for (int n = 1; fileIsOpen(transcoded); transcoded = InitialUserPath + "\\" + finfo.Name + "_" + n++ + ".jpg") ;
                // A level of zero or below skips recompression and makes a plain copy instead.
                if (OptimizeImage > 0)
                {
                    // Création de l'Image
                    using (Image im = new Image(bg))
                    {
                        im.setCache(InitialUserPath + "\\ImgCache");
                        // Base avec l'écran de plus grande taille
                        Screen[] ListScreen = Screen.AllScreens;
                        int height = 0;
                        int width = 0;
                        // Width and height are maximised separately, so they may come from different
                        // screens. For example, 1920x1040 and 1280x1400 give 1920x1400.
                        foreach (Screen s in ListScreen)
                        {
                            if (s.WorkingArea.Height > height)
                                height = s.WorkingArea.Height;
                            if (s.WorkingArea.Width > width)
                                width = s.WorkingArea.Width;
                        }
                        // Transcodage
                        im.OptimizeFor(width, height);
                        im.EnregistrerJpg(transcoded, OptimizeImage);
                    }
                }
                else
                {
                    // simple copie du fichier
                    Fichier bgFile = new Fichier(bg);
                    bgFile.Copier(transcoded);
                }
                // From here on, the registry points at the copy in the user folder, not at the
                // chosen file.
                bg = transcoded;
            }

            /*
             * Changer le fond d'écran
             */
            RegDesk.SetValue("Wallpaper", bg);
            // Tile and style values are left unchanged when no style has been selected.
            if (WallpaperStyle.selected != null)
            {
                RegDesk.SetValue("tileWallpaper", WallpaperStyle.selected.getTileWallpaper().ToString());
                RegDesk.SetValue("WallpaperStyle", WallpaperStyle.selected.getWallpaperStyle().ToString());
            }
            /*
             * On remet les droits restreints sur la registre
             */
            changeAccess();
            // Reopened with ExecuteKey, so later reads such as getBackground and getCurrentStyle
            // use a handle that cannot write values; ChangePermissions lets the next
            // restoreAccess write the key's rules.
            RegDesk.Close();
            RegDesk = Registry.CurrentUser.OpenSubKey("Control Panel\\Desktop", RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.ExecuteKey | RegistryRights.ChangePermissions);
        }

        /// <summary>
        /// La valeur OptimizeImage équivaut au niveau de compression demandé par le controle de l'interface graphique
        /// </summary>
        public long setOptimizerLevel
        {
            set
            {
                OptimizeImage = value;
            }
        }

        /// <summary>
        /// Couleur de fond de l'utilisateur
        /// </summary>
        /// <returns>Retourne une structure de type Color</returns>
        public Color getBackgroundColor()
        {
            RegistryKey RegColors = Registry.CurrentUser.OpenSubKey("Control Panel\\Colors");
            string BackgroundRgb = RegColors.GetValue("Background").ToString();
            RegColors.Close();
            // The value is expected as three space-separated decimals, for example "58 110 165",
            // which gives RGB(58, 110, 165).
            string[] ColorRgb = BackgroundRgb.Split(' ');
            return Color.FromArgb(int.Parse(ColorRgb[0]), int.Parse(ColorRgb[1]), int.Parse(ColorRgb[2]));
        }

        /// <summary>
        /// Le fond d'écran courant de l'utilisateur
        /// </summary>
        /// <returns>le chemin absolu de l'image</returns>
        public string getBackground()
        {
            string background = RegDesk.GetValue("Wallpaper").ToString();
            // When the wallpaper is the transcoded file, the stored original is returned instead,
            // but only if that file still exists.
            if (background == this.InitialUserPath + "\\TranscodedWallpaper.jpg")
            {
                string currentBackground = RegApp.GetValue("currentBackground").ToString();
                if (File.Exists(currentBackground))
                    background = currentBackground;
            }
            // Expands %VAR% references, for example "%USERPROFILE%\a.jpg" becomes the full profile
            // path. Unknown variables are left as they are.
            if (background.Contains("%"))
            {
                foreach (DictionaryEntry v in Environment.GetEnvironmentVariables())
                {
                    background = background.Replace("%" + v.Key + "%", v.Value.ToString());
                }
            }
            return background;
        }

        /// <summary>
        /// Le style du fond d'écran courant
        /// </summary>
        /// <returns>retourné un objet WallpaperStyle correspondant au style du fond</returns>
        public WallpaperStyle getCurrentStyle()
        {
            // Parsing throws if either value is missing or not an integer.
            int tileWallpaper = int.Parse(RegDesk.GetValue("tileWallpaper").ToString());
            int wallpaperStyle = int.Parse(RegDesk.GetValue("WallpaperStyle").ToString());
            return WallpaperStyle.FindByTileAndStyle(tileWallpaper, wallpaperStyle);
        }
    }
}
