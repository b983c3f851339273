/*
 * A Button that carries configurable colours for the O and X states, their shades and the
 * shadow of the text. Each colour's default matches its DefaultValue attribute, so the designer
 * only saves colours that were changed. The constructor turns on double-buffered painting that
 * also redraws on resize.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace TicTacToe
{
    /// <summary>
    /// Benutzersteuerelement - Ableitung der Schaltfläche Control.
    /// </summary>
    public class FieldButton:Button
    {
        /// <summary>
        /// This initial value must stay in step with the DefaultValue attribute below, or the
        /// designer treats the default as a change.
        /// </summary>
        private Color _oColor = Color.Red;
        /// <summary>
        /// Schaltflächenfarbe für den Wert 'O' - Red.
        /// </summary>
        [DefaultValue(typeof(Color), "Red")]
        public Color OColor 
        {
            get { return _oColor; }
            set { _oColor = value; }
        }
        private Color _oColorShade = Color.Salmon;
        /// <summary>
        /// Schaltflächenschattenfarbe für den Wert 'O' - Salmon.
        /// </summary>
        [DefaultValue(typeof(Color), "Salmon")]
        public Color OColorShade
        {
            get { return _oColorShade; }
            set { _oColorShade = value; }
        }
        private Color _xColor = Color.Blue;
        /// <summary>
        /// Schaltflächenfarbe für den Wert 'X' - Blue.
        /// </summary>
        [DefaultValue(typeof(Color), "Blue")]
        public Color XColor 
        {
            get { return _xColor; }
            set { _xColor = value; }
        }
        private Color _xColorShade = Color.Turquoise;
        /// <summary>
        /// Schaltflächenschattenfarbe für den Wert 'X' - Turquoise.
        /// </summary>
        [DefaultValue(typeof(Color), "Turquoise")]
        public Color XColorShade 
        {
            get { return _xColorShade; }
            set { _xColorShade = value; }
        }
        private Color _shadowColor = Color.LightGray;
        /// <summary>
        /// Farbe des Schatten-Textes für 'O' und 'X' - LightGray.
        /// </summary>
        [DefaultValue(typeof(Color), "LightGray")]
        public Color ShadowColor
        {
            get { return _shadowColor; }
            set { _shadowColor = value; }
        }
        public FieldButton()
        {
            // ResizeRedraw repaints the whole control on every size change; AllPaintingInWmPaint
            // with OptimizedDoubleBuffer paints off-screen in WM_PAINT without a separate
            // background erase, which avoids flicker.
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }
    }
}
