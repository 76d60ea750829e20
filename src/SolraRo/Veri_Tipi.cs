/*
 * Nineteen data types for tags, numbered 0 to 18 by position, with VT_None at 0 as default.
 */
namespace SolraRo
{
    /// <summary>
    /// Tag nesnesinde tanımlanmış veri tipleri
    /// </summary>

    public enum Veri_Tipi
    {
        VT_None,
        VT_Bool,
        VT_Byte,
        /// <summary>
        /// Position still sets the number here, so VT_Sint is 3 and VT_Dint 5.
        /// </summary>
        VT_Sint,VT_int,VT_Dint,
        VT_USint,VT_Uint,VT_UDint,
        VT_Word,
        VT_DWord,
        VT_Real,
        VT_LReal,
        VT_Time,
        VT_Date,
        VT_DTL,     
        VT_Char,
        VT_String,
        VT_ByteBLK
    }
}
