using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DraraVia.Classes
{
    /// <summary>
    /// Un fichier du disque : la liste des fonds d'écran, ou une image à copier.
    /// </summary>
    public class Fichier
    {
        /// <summary>
        /// Le chemin absolu du fichier
        /// </summary>
        private string chemin;

        /// <summary>
        /// égale à Fichier(path, false)
        /// </summary>
        /// <param name="path">Le chemin absolu du fichier</param>
        public Fichier(string path) : this(path, false)
        {
        }

        /// <summary>
        /// Le fichier au chemin donné
        /// </summary>
        /// <param name="path">Le chemin absolu du fichier</param>
        /// <param name="creer">Si true, le fichier est créé vide quand il n'existe pas encore</param>
        public Fichier(string path, bool creer)
        {
            this.chemin = path;
            if (creer && !File.Exists(path))
                File.Create(path).Dispose();
        }

        /// <summary>
        /// Les lignes du fichier
        /// </summary>
        /// <returns>une ligne par élément, par exemple le chemin d'une image</returns>
        public List<string> getAll()
        {
            return File.ReadAllLines(chemin).ToList();
        }

        /// <summary>
        /// Copie le fichier, en remplaçant le fichier déjà présent à la destination
        /// </summary>
        /// <param name="destination">Le chemin absolu de la copie</param>
        public void Copier(string destination)
        {
            File.Copy(chemin, destination, true);
        }
    }
}
