/*
 * Fills the German dictionary: its constructor registers, through add, a German rendering for each
 * French source phrase that Translate may receive. getInstance creates it when the language code
 * is "de", and getCodeLang then returns "de". Lookup is an exact, case-sensitive match on the key,
 * so any change to the French text handed to Translate must be mirrored here. Otherwise Translate
 * returns that French text formatted as is.
 */
using System;

namespace DraraVia.Langues
{
    /// <summary>
    /// Classe DE
    /// </summary>
	public class de : Language
	{
        /// <summary>
        /// The base constructor runs before this body, so the dictionary that add writes to already
        /// exists.
        /// </summary>
        public de():base()
        {
            // Each key is the French text exactly as passed to Translate, including trailing
            // colons, spaces and punctuation. The value is what Translate returns.
            add("Retirer", "Wegzunehmen");
            add("Modifier les effets visuels et les sons de votre ordinateur", "Die sichtlichen Wirkungen und die Töne Ihres Rechners ändern");
            add("Aperçu de votre fond d'écran actuel", "Übersicht Ihres derzeitigen Bildschirmgrundes");
            add("Arrière-plan du Bureau", "Hintergrund des Büros");
            add("Couleurs", "Farben");
            add("Sons", "Töne");
            add("Ecran de veille", "Vorabendbildschirm");
            add("Choisir un arrière-plan pour votre Bureau", "Einen Hintergrund für Ihr Büro wählen");
            add("Emplacement de l'image :", "Ort des Bildes:");
            add("Parcourir...", "Durchqueren...");
            add("Position de l'image :", "Position des Bildes:");
            add("Enregistrer les modifications", "Die änderungen registrieren");
            add("Annuler", "Annullieren");
            // These two collection error messages differ only in their verb, so each needs its own
            // exact key.
            add("Impossible de documenter votre collection d'image.", "Unmöglich Ihre Bildsammlung zu dokumentieren.");
            add("Impossible de sauvegarder votre collection d'image.", "Unmöglich Ihre Bildsammlung zu bewahren.");
            add("Mes Images", "Meine Bilder");
            add("Ma Collection", "Meine Sammlung");
            add("Cliquez sur des images pour la définir comme arrière-plan du Bureau.", "Klicken Sie auf Bildern, um es als Hintergrund des Büros zu definieren.");
            add("Remplissage", "Füllen");
            add("Ajuster", "Anpassen");
            add("Etirer", "Strecken");
            add("Mosaïque", "Mosaik");
            add("Centrer", "Zentrieren");
            add("A propos de", "In Verbindung mit");
            add("Personnalisation du fond d'écran", "Personifizierung des Bildschirmgrundes");
            // The {0} placeholder must stay in the German value, since Translate passes the
            // argument by position. A value without it formats without error but drops the error
            // detail.
            add("Erreur lors de l'initialisation de l'application:\n{0}\n\nL'application va se fermer.", "Fehler beim Initialisieren der Anwendung:\n{0}\n\n AnwendungsnL' schließen.");
            add("Erreur d'initialisation", "Initialisierenfehler");
            add("Une version plus récente de ce logiciel existe.", "Eine neuere Version dieser Software besteht.");
            add("Voulez vous la télécharger?", "Wollen Ihnen es laden?");
            add("Mise à jour", "Aktualisierung");
            add("La version de Windows est compatible, cependant aucun test n'as été fait sur votre machine et nous ne connaissons pas les répercutions de ce logiciel sur votre système, nous vous recommandons donc d’effectuer une sauvegarde ou de créer un point de restauration.", "Die Version von Windows ist kompatibel, jedoch wurden kein Test auf Ihrer Maschine gemacht, und wir kennen nicht sie reflektierten von dieser Software auf Ihrem System, wir empfehlen Ihnen also, einen Schutz durchzuführen oder einen Restaurierungspunkt zu schaffen.");
            // The escaped quotes and the \n belong to the key, so the text passed to Translate
            // must contain the same characters.
            add("Votre version de windows n'est pas compatible avec ce logiciel.\nVous devez posséder \"Windows 7 Starter\".", "Ihre windowsversion ist nicht kompatibel mit dieser Software.\nSie müssen besitzen \"Windows 7 Starter\".");
            add("Votre version de windows n'est pas compatible avec ce logiciel.\nVous devez posséder un windows dont la langue compatible.", "Ihre windowsversion ist nicht kompatibel mit dieser Software.\nMüssen Sie ein windows besitzen, darunter die kompatible Sprache.");
            // Like the initialization message, this key carries a {0} that Translate fills from
            // its first argument.
            add("Erreur lors de l'exécution de la tâche:\n{0}", "Fehler bei der Ausführung der Aufgabe:\n{0}");
            add("Erreur d'exécution", "Ausführungsfehler");
            add("Voulez-vous continuer?", "Wollen Sie fortsetzen?");
            // The colon and the space before it are part of this key.
            add("Changer d'image toutes les :", "Bild ändern alle :");
            add("Aléatoire", "Zufallsbedingt");
            // Duration keys are written as a count of seconds with an s suffix; for example, 3600s
            // maps to one hour and 86400s to one day.
            add("10s", "10 sekunden");
            add("30s", "30 sekunden");
            add("60s", "1 minute");
            add("180s", "3 minuten");
            add("300s", "5 minuten");
            add("600s", "10 minuten");
            add("900s", "15 minuten");
            add("1200s", "20 minuten");
            add("1800s", "30 minuten");
            add("3600s", "1 stunde");
            add("7200s", "2 stunden");
            add("10800s", "3 stunden");
            add("14400s", "4 stunden");
            add("21600s", "6 stunden");
            add("43200s", "12 stunden");
            add("86400s", "1 tag");
            // This key differs from "A propos de" above only by the accented capital. The
            // dictionary compares ordinally, so both spellings need their own entry.
            add("À propos de", "In Verbindung mit");
            // An identity entry gives the same result as having no entry, because Translate would
            // format the key itself.
            add("Version", "Version");
            add("Copyright", "Copyright");
            add("Description", "Beschreibung");
            // The ampersand is part of the key, so text carrying a WinForms mnemonic marker is
            // looked up with the marker included.
            add("&OK", "&OK");
            add("Configuration", "Konfiguration");
            add("Méthode de listage :", "Auflistungsmethode :");
            add("Définit la méthode dont les images provenant de \"Mes Images\" seront affichées.", "Definiert die Methode, deren Bilder, die aus stammen \"meine Bilder\" angeschlagen werden.");
            add("Optimisation des images :", "Optimierung der Bilder :");
            add("Définit si les images mis en fond d'écran seront redimensionnée à la taille de l'écran et compréssée.", "Definiert, wenn die Bilder gestellt in Bildschirmgrund an der Größe des Bildschirms neu ausgemessen und komprimiert werden.");
            // These keys are English words, matched case-sensitively like the French ones.
            add("All", "Gesamtheit");
            add("Tree", "Hiérarchique");
            add("None", "Kein");
            add("Low", "Niedrig");
            add("Medium", "Durchschnitt");
            add("High", "Hoch");
            add("Procédure d'installation", "Einrichtungsverfahren");
            add("Procédure de désinstallation", "Deinstallationverfahren");
            add("Initialisation de l'installation", "Initialisieren der Einrichtung");
            add("Initialisation de la désinstallation", "Initialisieren der Deinstallation");
            add("Modification de la base de registres", "Änderung der Registerbasis");
            add("Finalisation", "Abschluss");
            add("Personnaliser", "Personalisieren");
            add("Choisir comme fond d'écran", "Als Bildschirmgrund wählen");
            add("Erreur fatale", "Verhängnisvoller Fehler");
            add("Impossible de faire l'installation du logiciel. Veuillez le désinstaller.", "Unmöglich die Einrichtung der Software zu machen. Deinstallieren Sie es bitte.");
            add("Impossible de faire la désinstallation du logiciel.", "Unmöglich die Deinstallation der Software zu machen.");
            add("Impossible de réparer l'installation du programme. Retélécharger le programme d'installation.", "Unmöglich die Einrichtung des Programms zu reparieren. Retélécharger das Einrichtungsprogramm.");
            add("Réparer l'installation", "Die Einrichtung reparieren");
            // Keys with \n also match text containing \r\n, because Translate strips carriage
            // returns before the lookup.
            add("L'installation n'as pas fonctionné correctement?\nVous voulez relancer la procédure d'installation?", "Die Einrichtung haben nicht richtig funktioniert? \nWollen Sie das Einrichtungsverfahren ankurbeln?");
            add("Désinstaller", "Deinstallieren");
            add("Permet de supprimer de votre Windows toutes les personnalisations paramétrées.", "Erlaubt, von Ihrem Windows alle parametrierten Personifizierungen abzuschaffen.");
            add("Pour déplacer", "Für Bewegung");
            add("Pour zoomer", "Für lautes Summen");
            add("Pour faire tourner", "Für drehen Sie sich");
            // Each help text keeps the key's two-line layout, with \n separating the lines.
            add("- Cliquer avec la souris puis déplacer la.\n- Touche Haut, Bas, Droite ou Gauche.", "- Mit der Maus klicken dann, um sie zu bewegen.\n- Schlüssel oben unten nach rechts oder nach links");
            add("- Utiliser la molette de la souris.\n- Touche Ctrl+Haut ou Ctrl+Bas", "- Das whell der Maus benutzen.\n- befestigt n Ctrl+oben oder Ctrl+unten");
            add("- Utiliser les boutons en haut de l'écran.\n- Touche Ctrl+Droite ou Ctrl+Gauche.", "- Die Knöpfe in der Spitze des Schirmes benutzen.\n- befestigt n Ctrl+Recht oder Ctrl+verließ.");
        }
	}
}
