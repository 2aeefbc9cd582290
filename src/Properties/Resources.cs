/*
 * Exposes the eight arrow images as properties, each decoding the PNG held in a manifest resource
 * named after the property plus ".png", with no namespace prefix.
 */
using System.Drawing;

namespace CORE.Grasshopper.Properties
{
    // The arrow images of SectionSelectorForm's buttons, read from the PNGs embedded in the
    // assembly (Resources/).
    internal static class Resources
    {
        internal static Bitmap ArrowRight { get { return Load("ArrowRight"); } }
        internal static Bitmap ArrowLeft { get { return Load("ArrowLeft"); } }
        internal static Bitmap ArrowUp { get { return Load("ArrowUp"); } }
        internal static Bitmap ArrowDown { get { return Load("ArrowDown"); } }
        internal static Bitmap ArrowDoubleRight { get { return Load("ArrowDoubleRight"); } }
        internal static Bitmap ArrowDoubleLeft { get { return Load("ArrowDoubleLeft"); } }
        internal static Bitmap ArrowDoubleUp { get { return Load("ArrowDoubleUp"); } }
        internal static Bitmap ArrowDoubleDown { get { return Load("ArrowDoubleDown"); } }

        /// <summary>
        /// Every property read opens a new stream and builds a new Bitmap; nothing is cached, so
        /// each caller holds its own image.
        /// </summary>
        static Bitmap Load(string name)
        {
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream(name + ".png"));
        }
    }
}
