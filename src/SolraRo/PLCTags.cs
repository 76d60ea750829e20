using System;

namespace SolraRo
{
	/// <summary>
	/// Bir PLC tag'ini temsil eden yapı
	/// </summary>
	public class PLCTag : ICloneable
	{
		/// <summary>
		/// Tag'ın benzersiz ID'si
		/// </summary>
		public int tagID;

		/// <summary>
		/// Tag'ın açıklaması
		/// </summary>
		public string Aciklama;

		/// <summary>
		/// Tag'ın PLC'deki adresi (örn: DB1.DW10)
		/// </summary>
		public string tagAdresi;

		/// <summary>
		/// Tag'ın son okunan değeri
		/// </summary>
		public object tag_Degeri;

		/// <summary>
		/// PLCTag sınıfının yapıcısı
		/// </summary>
		public PLCTag()
		{
			// The last read value starts as the shared table string rather than null, so code that
			// reads it before any PLC read does not get null.
			tag_Degeri = global::Localization.StringTable.GetString63();
		}

		/// <summary>
		/// Tag'ın bir kopyasını oluşturur
		/// </summary>
		/// <returns>Tag'ın kopyası</returns>
		public object Clone()
		{
			// Shallow copy: fields are copied one by one, so a reference-typed tag_Degeri is
			// shared between the original and the copy.
			return MemberwiseClone();
		}
	}

	/// <summary>
	/// Çözümlenmiş bir adresin bilgilerini içeren sınıf
	/// </summary>
	public class CozumlenmisAdres
	{
		/// <summary>
		/// Veri alanı tipi
		/// </summary>
		public VeriAlani_Tipi veriAlani_Tipi;

		/// <summary>
		/// Sadece veri tipi yazısı (I,Q,M,DB gibi)
		/// </summary>
		public String Sadece_VeriTipi_Yazi;

		/// <summary>
		/// Başlangıç değeri
		/// </summary>
		public Int32 Baslangic = 0;

		/// <summary>
		/// Veri alanı numarası
		/// </summary>
		public Int32 VeriAlani_No;

		/// <summary>
		/// Bit numarası
		/// </summary>
		public Int32 BitNo = 0;

		/// <summary>
		/// String uzunluğu
		/// </summary>
		public Int32 stringUzunluk = 0;

		/// <summary>
		/// Byte uzunluğu
		/// </summary>
		public Int32 ByteUzunluk = 0;

		/// <summary>
		/// Tam adres (örn: DB1.DW10)
		/// </summary>
		public String TumAdres = global::Localization.StringTable.GetString63();

		/// <summary>
		/// Veri tipi
		/// </summary>
		public Veri_Tipi veriTipi = Veri_Tipi.VT_None;
	} // class CozumlenmisAdres

	/// <summary>
	/// Memory bloğu için yapı
	/// </summary>
	public struct M_Blok
	{
		/// <summary>
		/// Bloğun başlangıç değeri
		/// </summary>
		public int Baslangic;

		/// <summary>
		/// Bloğun bitiş değeri
		/// </summary>
		public int Bitis;

		/// <summary>
		/// M_Blok yapıcısı
		/// </summary>
		/// <param name="baslangic">Blok başlangıç değeri</param>
		/// <param name="bitis">Blok bitiş değeri</param>
		public M_Blok(int baslangic, int bitis)
		{
			// No check that Baslangic is not greater than Bitis; the range is stored exactly as
			// given.
			Baslangic = baslangic;
			// As a struct, an M_Blok is copied on assignment, so changing a copy leaves the
			// original range unchanged.
			Bitis = bitis;
		}
	} // struct M_Blok
}
