/*
 * Provides the translation layer. getLanguage works out a two-letter language code from the UI
 * culture or the registry, and getInstance turns that code into an instance of the Language
 * subclass whose class name matches it. Translate then looks up French source text in the
 * dictionary that each subclass fills through add in its constructor. The first instance created
 * is cached and returned for every later call, even when another language is asked for.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using Microsoft.Win32;
using System.Threading;

namespace DraraVia.Langues
{
    /// <summary>
    /// Classe responsable des traductions.
    /// </summary>
    public abstract class Language
    {
        private static Language currentInstance;
        private Dictionary<string, string> langue = new Dictionary<string, string>();

        public static string getLanguage()
        {
            try
            {
                char[] separateur = new char[] { '-' };
                try
                {
                    // The culture name is cut at the first hyphen, so "fr-FR" yields "fr". The
                    // invariant culture's empty name yields an empty code, which getType never
                    // matches, so en is used.
                    string lang = Thread.CurrentThread.CurrentUICulture.Name;
                    string[] l = lang.Split(separateur);
                    return l[0];
                }
                catch (Exception)
                {
                    // Reached only if reading the culture throws. The registry is then tried,
                    // preferring the first MuiCached entry and otherwise LocaleName, both cut at
                    // the hyphen.
                    RegistryKey rk = Registry.CurrentUser.OpenSubKey("Control Panel\\Desktop");
                    if (rk.GetSubKeyNames().Contains("MuiCached"))
                    {
                        string[] l = (string[])rk.OpenSubKey("MuiCached").GetValue("MachinePreferredUILanguages");
                        string lang = l[0];
                        string[] ll = lang.Split(separateur);
                        return ll[0];
                    }
                    else
                    {
                        rk = Registry.CurrentUser.OpenSubKey("Control Panel\\International");
                        string[] lang = rk.GetValue("LocaleName").ToString().Split(separateur);
                        return lang[0];
                    }
                }
            }
            catch (Exception)
            {
                // Any failure in the registry path ends here with English, such as an absent key
                // making OpenSubKey return null.
                return "en";
            }
        }

        public static Language getInstance()
        {
            return getInstance(getLanguage());
        }

        public static Language getInstance(string langue)
        {
            if (currentInstance == null)
            {
                // A code such as "de" resolves to the class de by its short name. If no loaded
                // type matches, en is used; if the first match does not derive from Language, the
                // cast throws.
                Type langueClass = getType(langue);
                if (langueClass != null)
                    currentInstance = (Language)Activator.CreateInstance(langueClass);
                else
                    currentInstance = new en();
            }

            return currentInstance;
        }

        private static Type getType(string typeName)
        {
            // Searches every loaded assembly in order and returns the first type whose short or
            // full name equals the code.
            foreach (var a in AppDomain.CurrentDomain.GetAssemblies())
            {
                foreach (Type type in a.GetTypes())
                {
                    if (type.Name == typeName || type.FullName == typeName)
                    {
                        return type;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Constructeur de base.
        /// </summary>
        protected Language()
        {
        }

        #region methodes d'instances 
        /// <summary>
        /// récupère la traduction de la phrase
        /// </summary>
        /// <param name="code">phrase à traduire</param>
        /// <param name="args">élements à inserer (différent du sprintf)</param>
        /// <returns>phrase traduite</returns>
        public string Translate(string code, params string[] args)
        {
            // Carriage returns are removed only for the lookup, so text with "\r\n" matches a key
            // written with "\n". The fallback still formats the unmodified code.
            string modifiedText = code.Replace("\r", "");

            // Padding guarantees values for placeholders {0} to {4}: with two args, tmp becomes {
            // a, b, "", "", "" }.
            if (args.Length < 5) //permet d'avoir au minimum 5 elements dans args meme si ils sont vides.
            {
                string[] tmp = { "", "", "", "", "" };
                args.CopyTo(tmp, 0);
                args = tmp;
            }

            // Both branches go through String.Format, so a brace that is not part of a
            // placeholder, in either the translation or the code, throws FormatException.
            if (langue.ContainsKey(modifiedText))
                return String.Format(langue[modifiedText], args);
            else
                return String.Format(code, args);
        }

        public void TranslateComboBox(ComboBox cbx)
        {
            for (int i = 0; i < cbx.Items.Count; i++)
			{
			    cbx.Items[i] = Translate(cbx.Items[i].ToString());
			}
        }

        /// <summary>
        /// ajoute une phrase a la traduction
        /// </summary>
        /// <param name="phrase">phrase à ajouter/modifier</param>
        /// <param name="tradution">traduction</param>
        protected void add(string phrase, string tradution)
        {
            // Re-adding a phrase overwrites it, so the last add for a key wins.
            if (langue.ContainsKey(phrase))
                langue[phrase] = tradution;
            else
                langue.Add(phrase, tradution);
        }

        /// <summary>
        /// Récupére le code de langue utilisé
        /// </summary>
        /// <returns>code de langue</returns>
        public string getCodeLang()
        {
            // Returns "en" also when en was chosen as the fallback.
            return this.GetType().Name;
        }
        #endregion
    }
}
