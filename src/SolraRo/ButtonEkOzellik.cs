/*
 * Value type holding two tag strings, two Bitmap references and an integer ID; copies share the
 * bitmaps.
 */
namespace SolraRo
{
    public struct ButtonEkOzellik
    {
        public string komutTag, durumTag;
        public System.Drawing.Bitmap durumResim1, durumResim2;
        public int tagID;
    }
}
