/*
 * Fills the English dictionary, which also serves as the fallback: getInstance creates en whenever
 * no loaded type matches the language code. getLanguage also returns "en" when every detection
 * step fails. Each add maps a French source phrase to its English rendering. Any phrase passed to
 * Translate without an entry here is formatted and returned in French.
 */
using System;

namespace DraraVia.Langues
{
    /// <summary>
    /// Classe EN
    /// </summary>
	public class en : Language
	{
        /// <summary>
        /// The base constructor runs before this body, so the dictionary that add fills already
        /// exists when the entries are registered.
        /// </summary>
        public en():base()
        {
            // Keys must match the French text passed to Translate exactly, case and punctuation
            // included, once carriage returns are stripped.
            add("Retirer", "Remove");
            add("Modifier les effets visuels et les sons de votre ordinateur", "To modify the visual effects and the sounds of your computer");
            add("Aperçu de votre fond d'écran actuel", "Outline of your current wallpaper");
            add("Arrière-plan du Bureau", "Wallpaper");
            add("Couleurs", "Colors");
            add("Sons", "Sounds");
            add("Ecran de veille", "Screensavers");
            add("Choisir un arrière-plan pour votre Bureau", "Choose a wallpaper");
            add("Emplacement de l'image :", "Site of the image:");
            add("Parcourir...", "Choose...");
            add("Position de l'image :", "Position of the image:");
            add("Enregistrer les modifications", "Validate the modification");
            add("Annuler", "Cancel");
            add("Impossible de documenter votre collection d'image.", "Impossible to create your collection of image.");
            add("Impossible de sauvegarder votre collection d'image.", "Impossible to save your collection of image.");
            add("Mes Images", "My pictures");
            add("Ma Collection", "My Collection");
            add("Cliquez sur des images pour la définir comme arrière-plan du Bureau.", "Click on images to define it as wallpaper.");
            add("Remplissage", "Filling");
            add("Ajuster", "Adjust");
            add("Etirer", "Stretch");
            add("Mosaïque", "Mosaic");
            add("Centrer", "Center");
            // "A propos de" here and "À propos de" below are distinct ordinal keys that map to the
            // same English text.
            add("A propos de", "About of");
            add("Personnalisation du fond d'écran", "Personalization of the wallpaper");
            // The {0} placeholder is kept so String.Format can insert the error detail.
            add("Erreur lors de l'initialisation de l'application:\n{0}\n\nL'application va se fermer.", "Error while initializing the application:\n{0}\n\nThe application will close.");           
            add("Erreur d'initialisation", "Initialization error");
            add("Une version plus récente de ce logiciel existe.", "A more recent version of this software exists.");
            add("Voulez vous la télécharger?", "Download it?");
            add("Mise à jour", "Update");
            add("La version de Windows est compatible, cependant aucun test n'as été fait sur votre machine et nous ne connaissons pas les répercutions de ce logiciel sur votre système, nous vous recommandons donc d’effectuer une sauvegarde ou de créer un point de restauration.", "The version of Windows is compatible, however no test ace made on your machine and we know reflected them of this software on your system, we thus recommend to you to carry out a safeguard or to create a point of restoration.");
            // The escaped quotes and the \n line break are part of both the key and the value.
            add("Votre version de windows n'est pas compatible avec ce logiciel.\nVous devez posséder \"Windows 7 Starter\".", "Your version of Windows is not compatible with this software.\nYou must have \"Windows 7 Starter\".");
            add("Votre version de windows n'est pas compatible avec ce logiciel.\nVous devez posséder un windows dont la langue compatible.", "Your version of Windows is not compatible with this software.\nYou must have Windows of which the compatible language.");
            // Translate fills the {0} from its first argument. If no argument is passed, padding
            // supplies an empty string, so the text ends right after the colon and line break.
            add("Erreur lors de l'exécution de la tâche:\n{0}", "Error during the execution of the task:\n{0}");
            add("Erreur d'exécution", "Execute error");
            add("Voulez-vous continuer?", "Do you want to continue?");
            add("Changer d'image toutes les :", "Change image every :");
            add("Aléatoire", "Shuffle");
            // Second-count keys carry an s suffix; 60s, 3600s and 86400s become a minute, an hour
            // and a day.
            add("10s", "10 seconds");
            add("30s", "30 seconds");
            add("60s", "1 minute");
            add("180s", "3 minutes");
            add("300s", "5 minutes");
            add("600s", "10 minutes");
            add("900s", "15 minutes");
            add("1200s", "20 minutes");
            add("1800s", "30 minutes");
            add("3600s", "1 hour");
            add("7200s", "2 hours");
            add("10800s", "3 hours");
            add("14400s", "4 hours");
            add("21600s", "6 hours");
            add("43200s", "12 hours");
            add("86400s", "1 day");
            add("À propos de", "About of");
            // An identity entry returns the same text as having no entry at all, as long as the
            // key contains no braces.
            add("Version", "Version");
            add("Copyright", "Copyright");
            add("Description", "Description");
            // The ampersand in "&OK" is kept on both sides so the mnemonic survives translation.
            add("&OK", "&OK");
            add("Configuration", "Configuration");
            // Unlike the German value for the same key, this value drops the key's trailing colon.
            add("Méthode de listage :", "Method of listing");
            add("Définit la méthode dont les images provenant de \"Mes Images\" seront affichées.", "The method defines whose images coming from \"My Images\" will be posted.");
            add("Optimisation des images :", "Optimization of the images:");
            add("Définit si les images mis en fond d'écran seront redimensionnée à la taille de l'écran et compréssée.", "Determines whether the images put in bottom of screen will be resized in keeping with the screen and will be compressed.");
            // English keys are matched case-sensitively, so "all" would not hit this entry.
            add("All", "Totality");
            add("Tree", "Hierarchical");
            add("Procédure d'installation", "Procedure of install");
            add("Procédure de désinstallation", "Procedure of uninstall");
            add("Initialisation de l'installation", "Initialization  of install");
            add("Initialisation de la désinstallation", "Initialization of uninstall");
            add("Modification de la base de registres", "updating of registry");
            add("Finalisation", "Finalization");
            add("Personnaliser", "Personalize");
            add("Choisir comme fond d'écran", "To choose like wallpaper");
            add("Erreur fatale", "Fatal error");
            add("Impossible de faire l'installation du logiciel. Veuillez le désinstaller.", "Impossible to continue the installation of this software. Please, uninstall it.");
            add("Impossible de faire la désinstallation du logiciel.", "Impossible to continue the uninstallation of this software.");
            add("Impossible de réparer l'installation du programme. Retélécharger le programme d'installation.", "Impossible to repare the current install. But redowload it.");
            add("Réparer l'installation", "Repare software");
            // Keys with \n also match text containing \r\n, because Translate strips carriage
            // returns before looking up.
            add("L'installation n'as pas fonctionné correctement?\nVous voulez relancer la procédure d'installation?", "The installation correctly not functioned ace? \nDo You want to start again the procedure of installation?");
            add("Désinstaller", "Uninstall");
            add("Permet de supprimer de votre Windows toutes les personnalisations paramétrées.", "Allows to remove your Windows all parameterized personalizations.");
            // These three keys have no entry in de, so a de instance returns the French text for
            // them.
            add("Modifier", "Modify");
            // The key ends with a colon and a space, and the lookup succeeds only for text with
            // that exact ending.
            add("Impossible d'enregistrer l'image créée car : ", "Impossible to save the image created because : ");
            add("Voulez vous sauvegarder votre image avant de quitter?", "Please save your image before leaving?");
            add("Pour déplacer", "For move");
            add("Pour zoomer", "For zoom");
            add("Pour faire tourner", "For rotate");
            // Each help text keeps the key's two-line layout, with \n between the lines.
            add("- Cliquer avec la souris puis déplacer la.\n- Touche Haut, Bas, Droite ou Gauche.", "- To click with the mouse then to move it.\n- Keys Up, Down, Right or Left");
            add("- Utiliser la molette de la souris.\n- Touche Ctrl+Haut ou Ctrl+Bas", "- To use the whell of the mouse.\n- Keys Ctrl+Up or Ctrl+Down");
            // A repeated key in this list would overwrite the earlier value, since add replaces
            // existing entries.
            add("- Utiliser les boutons en haut de l'écran.\n- Touche Ctrl+Droite ou Ctrl+Gauche.", "- To use the buttons in top of the screen.\n- Keys Ctrl+Right or Ctrl+Left.");
        }
	}
}
