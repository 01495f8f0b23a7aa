/*
 * Keeps a registry of wallpaper display styles, each pairing a tile value and a style value with
 * the menu item that represents it. Lookups search the static liste either by the value pair or by
 * the menu item, and setVisual highlights an item, copies its text and image onto the parent split
 * button and records it in selected.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DraraVia.Classes
{
    /// <summary>
    /// Classe pour les types d'affichage de l'arrière plan.
    /// </summary>
    public class WallpaperStyle
    {
        public static WallpaperStyle selected;
        private int _tileWallpaper;
        private int _WallpaperStyle;
        private ToolStripItem  menu;
        public static List<WallpaperStyle> liste = new List<WallpaperStyle>();

        public static WallpaperStyle FindByTileAndStyle(int t,int w)
        {
            foreach (WallpaperStyle a in liste)
            {
                if (a.search(t, w))
                {
                    return a;
                }
            }
            // When nothing matches, the first registered style is returned, so liste must hold at
            // least one entry. On an empty list ElementAt(0) throws ArgumentOutOfRangeException.
            return liste.ElementAt(0);
        }

        public static WallpaperStyle FindByMenu(ToolStripItem  m)
        {
            foreach (WallpaperStyle a in liste)
            {
                if (a.search(m))
                {
                    return a;
                }
            }
            return liste.ElementAt(0);
        }

        public WallpaperStyle(int t, int w, ToolStripItem  m)
        {
            _tileWallpaper = t;
            _WallpaperStyle = w;
            menu = m;
        }

        public bool search(int t, int w)
        {
            return _tileWallpaper == t && _WallpaperStyle == w;
        }

        public bool search(ToolStripItem  m)
        {
            return menu.Equals(m);
        }

        public void resetVisual()
        {
            menu.BackColor = SystemColors.Control;
        }

        /// <summary>
        /// Only this item is highlighted here. The previous selection keeps its ActiveCaption
        /// colour until resetVisual is called on it.
        /// </summary>
        public void setVisual(ToolStripSplitButton parent)
        {
            selected = this;
            menu.BackColor = SystemColors.ActiveCaption;
            parent.Text = menu.Text;
            parent.Image = menu.Image;
        }

        public int getTileWallpaper()
        {
            return _tileWallpaper;
        }

        public int getWallpaperStyle()
        {
            return _WallpaperStyle;
        }
    }
}
