/*
 * Value type giving a DB number with Baslangic and Bitis integers and a pasif flag.
 */
namespace SolraRo
{
    public struct DataBlok
    {
        public int DBNo;
        public int Baslangic;
        public int Bitis;
        public bool pasif;
    }
}
