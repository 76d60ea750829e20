/*
 * Encrypts and decrypts text with Triple DES, using key and IV strings whose characters become one
 * byte each. Sifrele writes the text through a StreamWriter into an encrypting stream and returns
 * the cipher bytes as Base64. Coz reverses this, so a round trip needs the same key and IV
 * strings. Both throw ArgumentNullException for null input or input equal to the GetString63
 * string.
 */
using System;
using System.Security.Cryptography;
using System.IO;

namespace SolraRo
{
    public class KriptoSinifi
    {

        /// <summary>
        /// Turns each char into one byte by its code value, so 'A' gives 65, and a char above 255
        /// makes Convert.ToByte throw. Triple DES takes 16- or 24-byte keys and an 8-byte IV, so
        /// strings of other lengths fail when the encryptor or decryptor is created.
        /// </summary>
        private byte[] ByteDizisineCevir(string c)
        {
            char[] d = c.ToCharArray();
            byte[] e = new byte[d.Length];
            for (int i = 0; i < e.Length; i++)
            {
                e[i] = System.Convert.ToByte(d[i]);
            }
            return e;
        }

        public string Sifrele(string strGiris, string anahtar24, string iv8)
        {
            string sonuc = Localization.StringTable.GetString63();

            if (strGiris == Localization.StringTable.GetString63() || strGiris == null)
                throw new ArgumentNullException(Localization.StringTable.GetString406());

            byte[] anahtar = ByteDizisineCevir(anahtar24);
            byte[] vektor = ByteDizisineCevir(iv8);

            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
            MemoryStream bellek = new MemoryStream();
            CryptoStream kriptoAkisi = new CryptoStream(bellek, tdes.CreateEncryptor(anahtar, vektor), CryptoStreamMode.Write);
            StreamWriter yazici = new  StreamWriter(kriptoAkisi);
            
            yazici.Write(strGiris);
            // The writer flush pushes buffered text into the cipher, and FlushFinalBlock pads and
            // encrypts the last partial block; without it the tail of the text would be missing
            // from bellek.
            yazici.Flush(); kriptoAkisi.FlushFinalBlock(); yazici.Flush();
            
            // GetBuffer can return more bytes than were written, so only bellek.Length bytes are
            // encoded.
            sonuc = Convert.ToBase64String(bellek.GetBuffer(), 0, (int)bellek.Length);
            yazici.Dispose(); kriptoAkisi.Dispose(); bellek.Dispose();
            return sonuc;
        }

        public string Coz(string strGiris, string anahtar24, string iv8)
        {
            string sonuc = Localization.StringTable.GetString63();

            if (strGiris == Localization.StringTable.GetString63() || strGiris == null)
                throw new ArgumentNullException(Localization.StringTable.GetString406());
            
            byte[] anahtar = ByteDizisineCevir(anahtar24);
            byte[] vektor = ByteDizisineCevir(iv8);
            
            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
            MemoryStream bellek = new MemoryStream(Convert.FromBase64String(strGiris));
            CryptoStream kriptoAkisi = new CryptoStream(bellek, tdes.CreateDecryptor(anahtar, vektor), CryptoStreamMode.Read);
            StreamReader okuyucu = new StreamReader(kriptoAkisi);

            sonuc = okuyucu.ReadToEnd();
            okuyucu.Dispose(); kriptoAkisi.Dispose(); bellek.Dispose();
            return sonuc;
        }
    }
}
