/*
 * Treats an XML text file as a small set of tables: each child of the root element is a table, its
 * first child describes the columns and holds a row-id counter, and each later child is one row
 * whose attributes carry the values. Each public method reads the whole file into the one shared
 * XmlDocument and finds the table by trimmed, case-insensitive name before working on its nodes.
 * Methods that change data then write the whole document back through xml_Kaydet.
 * xml_VeriTabani_DosyaYolu must be set before any call, because every method reads that path.
 */
using Localization;
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace SolraRo
{
    public class XML_VeriTabani
    {
        /// <summary>
        /// Path of the backing file, read again on every call, so changing it points all later
        /// calls at another file.
        /// </summary>
        public string xml_VeriTabani_DosyaYolu { get; set; }

        /// <summary>
        /// Single document reused by every method and refilled from the file each time; with
        /// XmlResolver set to null, no external resources are resolved while loading.
        /// </summary>
        private XmlDocument xml_VeriTabani = new XmlDocument { XmlResolver = null };

        /// <summary>
        /// Looks up a default or setting stored on a schema node's children: it finds the child
        /// whose first attribute names the column, then returns that child's attribute called
        /// xml_AttributeName. Returns the StringTable.GetString63 value when nothing matches.
        /// </summary>
        private string xml_AttributeDegeriGetir(XmlNode xml_Node, string xml_Node_AttributeName, string xml_AttributeName)
        {
            string sonuc = StringTable.GetString63();

            for (int i = 0; i < xml_Node.ChildNodes.Count; i++)
            {
                // Both sides are trimmed and lower-cased, so " Ad " matches "ad"; a matching child
                // without the wanted attribute is skipped and the search goes on to later
                // children.
                if (xml_Node.ChildNodes[i].Attributes[0].Value.Trim().ToLower() == xml_Node_AttributeName.Trim().ToLower())
                {
                    for (int i2 = 0; i2 < xml_Node.ChildNodes[i].Attributes.Count; i2++)
                    {
                        if (xml_AttributeName.Trim().ToLower() == xml_Node.ChildNodes[i].Attributes[i2].Name.Trim().ToLower())
                        {
                            sonuc = xml_Node.ChildNodes[i].Attributes[i2].Value;

                            return sonuc;
                        }
                    }
                }
            }

            return sonuc;
        }

        /// <summary>
        /// Returns the table's current row-id counter as a boxed int, or null when the table, its
        /// schema node, the counter node or a parseable counter value is missing. Because
        /// xml_SatirEkle stores each new row's key in this counter, the result is the key of the
        /// most recently added row.
        /// </summary>
        public object EklenenSonSatir_ID(string xml_TabloAdi)
        {
            // Clears the previous contents, then reloads from disk so the counter reflects the
            // file as it is now and not an earlier in-memory state.
            xml_VeriTabani.RemoveAll();

            string XML_Data = Tools.TxtDosyasiOku(xml_VeriTabani_DosyaYolu, true);
            xml_VeriTabani.LoadXml(XML_Data);

            XmlNode XML_Tablolar = xml_VeriTabani.DocumentElement;
            XmlNode XML_Tablo_Sec = null;

            foreach (XmlNode XML_Tablo in XML_Tablolar.ChildNodes)
            {
                if (XML_Tablo.Name.ToLower().Trim() == xml_TabloAdi.ToLower().Trim())
                {
                    XML_Tablo_Sec = XML_Tablo;
                    break;
                }
            }

            // Geçerli bir tablo yok..
            if (XML_Tablo_Sec == null) return null;

            // Geçerli tablo adı uygun değil..
            if (XML_Tablo_Sec.ChildNodes[0].Name.Trim().ToLower() != StringTable.GetString473()) return null;

            // The counter is the schema child whose trimmed, lower-cased name equals
            // StringTable.GetString541; only its first attribute is read.
            XmlNode XML_SatirID_Attribute = XML_Tablo_Sec.ChildNodes[0].ChildNodes.Cast<XmlNode>().Where(t => t.Name.Trim().ToLower() == StringTable.GetString541()).FirstOrDefault();

            // Satır id attribute bulunmuyor..
            if (XML_SatirID_Attribute == null || XML_SatirID_Attribute.Attributes.Count == 0) return null;

            int l_SatirID = 0;
            // A non-numeric counter makes TryParse return false, which leads to null below rather
            // than an exception.
            bool l_SatirID_Durum =int.TryParse(XML_SatirID_Attribute.Attributes[0].Value, out l_SatirID);

            // Satır id artırılamıyor..
            if (l_SatirID_Durum == false) return null;

            return l_SatirID;
        }
        /// <summary>
        /// True when at least one attribute has exactly this name; the comparison is ordinal and
        /// case-sensitive, unlike the table lookups elsewhere in this class.
        /// </summary>
        private bool xml_AttributeVarMi(XmlAttributeCollection Atributes, string Atribute_Name)
        {
            int XmlAttribut_SatirSayisi = Atributes.Cast<XmlAttribute>().Where(t => t.Name == Atribute_Name).Count();

            if (XmlAttribut_SatirSayisi == 0)
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Writes the whole document back to the file and returns whether the write succeeded; it
        /// returns false without writing when the file no longer exists.
        /// </summary>
        private bool xml_Kaydet(XmlDocument VeriTabani)
        {
            if (File.Exists(xml_VeriTabani_DosyaYolu) == false) return false;

            // The whole document is serialized, so every table is rewritten, not only the one that
            // changed.
            string XML_Veri = VeriTabani.OuterXml;

            // Tools'ta dosyaya veri yazma araçları mevcuttur..
            if (XML_Veri.IndexOf(StringTable.GetString376()) == -1) XML_Veri = StringTable.GetString474() + XML_Veri;
            // A text is put in front of the output whenever the StringTable.GetString376 text does
            // not appear in it, so the saved file always contains that marker.
            bool Xml_Kaydet_Durumu = Tools.TxtDosyaYaz(xml_VeriTabani_DosyaYolu, XML_Veri, true);

            // Açık bir dosya olunca 5 defa kaydetmeye çalışacak..
            if (Xml_Kaydet_Durumu == false)
            {
                // The loop variable runs from 0 through 5; each pass pumps pending window messages
                // and calls Tools.Bekleme(100) before writing again, and the method returns false
                // as soon as the pass with i equal to 5 also fails.
                for (int i = 0; i <= 5; i++)
                {
                    Application.DoEvents();
                    Tools.Bekleme(100);

                    Xml_Kaydet_Durumu = Tools.TxtDosyaYaz(xml_VeriTabani_DosyaYolu, XML_Veri, true);

                    if (Xml_Kaydet_Durumu == true)
                    {
                        break;
                    }
                    else if (Xml_Kaydet_Durumu == false && i == 5)
                    {
                        return false;
                    }
                }
            }

            // Reached after the first write succeeded or after a retry succeeded and broke out of
            // the loop.
            if (Xml_Kaydet_Durumu == true) return true;
            else return false;
        }

        // Sql'e benzer türetilebilir CRUD (Oluşturma, Okuma, Güncelleme, Silme) operasyonu
        // XML Dosyaları, bir text dosyasının uygun formata uygun ara yüzüdür.
        // İçqrisindeki node ile etiketler ve attribute ile değişkenlere denk gelir.
        public bool xml_SatirEkle(ArrayList Sutun_Adlari, ArrayList Veriler, string xml_TabloAdi)
        {
            // Geçerli bir dosya yolu yok..
            if (File.Exists(xml_VeriTabani_DosyaYolu) == false) return false;

            // Geçerli bir dizi mevcut değil..
            if (Sutun_Adlari.Count != Veriler.Count) return false;

            // Every insert starts from the file on disk, so rows added by earlier calls are seen
            // only once they have been saved.
            xml_VeriTabani.RemoveAll();

            string XML_Data = Tools.TxtDosyasiOku(xml_VeriTabani_DosyaYolu, true);
            xml_VeriTabani.LoadXml(XML_Data);

            XmlNode XML_Tablolar = xml_VeriTabani.DocumentElement;
            XmlNode XML_Tablo_Sec = null;

            foreach (XmlNode XML_Tablo in XML_Tablolar.ChildNodes)
            {
                if (XML_Tablo.Name.ToLower().Trim() == xml_TabloAdi.ToLower().Trim())
                {
                    XML_Tablo_Sec = XML_Tablo;
                    break;
                }
            }

            // Geçerli bir tablo mevcut değil..
            if (XML_Tablo_Sec == null) return false;

            // Geçerli tablo adı uygun değil..
            if (XML_Tablo_Sec.ChildNodes[0].Name.Trim().ToLower() != StringTable.GetString473()) return false;

            // Sütunlar içinde hata varsa geri dönüyoruz..
            foreach (var Sutun_Adi in Sutun_Adlari)
            {
                // Each caller column must match the first attribute's value of some schema child
                // (trimmed, case-insensitive); one unknown name rejects the whole insert before
                // anything is changed.
                int Xml_Attribute_Say = XML_Tablo_Sec.ChildNodes[0].ChildNodes.Cast<XmlNode>().Where(t => Sutun_Adi.ToString().Trim().ToLower() == t.Attributes[0].Value.Trim().ToLower()).Count();

                if (Xml_Attribute_Say <= 0) return false;
            }

            // Gelen tablo ile eşleşecek olan SatirID nodu kontrol edilir..
            XmlNode XML_SatirID_Attribute = XML_Tablo_Sec.ChildNodes[0].ChildNodes.Cast<XmlNode>().Where(t => t.Name.Trim().ToLower() == StringTable.GetString541()).FirstOrDefault();

            // Satır id attribute bulunmuyor..
            if (XML_SatirID_Attribute == null || XML_SatirID_Attribute.Attributes.Count == 0) return false;

            int SatirID=0;
            bool SatirID_Durum = int.TryParse(XML_SatirID_Attribute.Attributes[0].Value, out SatirID);

            // Satır id artırılamıyor..
            if (SatirID_Durum == false) return false;

            // The counter is raised in memory first; for example a stored "7" becomes 8, which is
            // written back to the counter and used as the new row's key. If a later check returns
            // false, nothing is saved, so the file keeps "7".
            SatirID += 1;
            XML_SatirID_Attribute.Attributes[0].Value = SatirID.ToString();

            // New row element, named by StringTable.GetString475 and filled with attributes before
            // it is appended to the table.
            XmlNode XML_SatirEkle_Node = xml_VeriTabani.CreateElement(StringTable.GetString475());

            // Satır Tipi Nesne sütunu her zaman ekleniyor..
            string Dogadan_Attribute_Adi = StringTable.GetString63();
            // Finds the schema child whose StringTable.GetString476 attribute equals
            // StringTable.GetString477 (case-insensitive); its StringTable.GetString478 attribute
            // names the key attribute that every row receives. The first such child wins.
            for (int i = 0; i < XML_Tablo_Sec.ChildNodes[0].ChildNodes.Count; i++)
            {
                if (xml_AttributeVarMi(XML_Tablo_Sec.ChildNodes[0].ChildNodes[i].Attributes, StringTable.GetString476()) == true)
                {
                    if (XML_Tablo_Sec.ChildNodes[0].ChildNodes[i].Attributes[StringTable.GetString476()].Value.Trim().ToLower() == StringTable.GetString477())
                    {
                        if (xml_AttributeVarMi(XML_Tablo_Sec.ChildNodes[0].ChildNodes[i].Attributes, StringTable.GetString478()) == true)
                        {
                            Dogadan_Attribute_Adi = XML_Tablo_Sec.ChildNodes[0].ChildNodes[i].Attributes[StringTable.GetString478()].Value; break;
                        }
                    }
                }
            }

            // Gerçekten 'Satır Tipi' atributeunu bulamıyorsa işlem yapmıyor...
            if (Dogadan_Attribute_Adi == StringTable.GetString63()) return false;

            // Nesne adlı atribute ekliyor..
            XmlAttribute XML_SatirEkle_Attribute = xml_VeriTabani.CreateAttribute(Dogadan_Attribute_Adi);
            // The key column always comes first in the row and always gets the counter value, even
            // when the caller passed a value for it.
            XML_SatirEkle_Attribute.Value = SatirID.ToString();
            XML_SatirEkle_Node.Attributes.Append(XML_SatirEkle_Attribute);

            // döngü başa döndürülerek gelen diziler sıraya göre ekleniyor..
            int SutunAdi_Sira_No = -1;
            // Row attributes follow the schema's column order, not the caller's order; only schema
            // children named exactly StringTable.GetString479 are columns here.
            for (int i = 0; i < XML_Tablo_Sec.ChildNodes[0].ChildNodes.Count; i++)
            {
                if (XML_Tablo_Sec.ChildNodes[0].ChildNodes[i].Name != StringTable.GetString479()) continue;

                string Gelen_SutunAdi = XML_Tablo_Sec.ChildNodes[0].ChildNodes[i].Attributes[0].Value;

                // Dogadan olarak atanan sütun daha önce eklenmişti..
                if (Gelen_SutunAdi.Trim().ToLower() == Dogadan_Attribute_Adi.Trim().ToLower()) continue;

                // Reset for each schema column, so -1 means the caller gave no value for this
                // column.
                SutunAdi_Sira_No = -1;
                for (int i2 = 0; i2 < Sutun_Adlari.Count; i2++)
                {
                    if (Gelen_SutunAdi.Trim().ToLower() == Sutun_Adlari[i2].ToString().Trim().ToLower()) { SutunAdi_Sira_No = i2; break; }
                }
                if (SutunAdi_Sira_No != -1)
                {
                    // The attribute keeps the caller's spelling of the name, while matching itself
                    // ignores case and surrounding spaces.
                    XmlAttribute XML_SatirEkle_Attribute_2 = xml_VeriTabani.CreateAttribute(Sutun_Adlari[SutunAdi_Sira_No].ToString());
                    XML_SatirEkle_Attribute_2.Value = Veriler[SutunAdi_Sira_No].ToString();
                    XML_SatirEkle_Node.Attributes.Append(XML_SatirEkle_Attribute_2);
                }
                else
                {
                    // Columns the caller left out get the value of the schema's
                    // StringTable.GetString480 attribute for that column, or the
                    // StringTable.GetString63 value when none is set. For example, with schema
                    // columns Key, Ad and Not and a call with Ad = "X" and counter 8, the row
                    // holds Key = 8, Ad = "X" and Not = its schema value.
                    XmlAttribute XML_SatirEkle_Attribute_2 = xml_VeriTabani.CreateAttribute(Gelen_SutunAdi);
                    XML_SatirEkle_Attribute_2.Value = xml_AttributeDegeriGetir(XML_Tablo_Sec.ChildNodes[0], Gelen_SutunAdi, StringTable.GetString480());
                    XML_SatirEkle_Node.Attributes.Append(XML_SatirEkle_Attribute_2);
                }
            }

            // Oluşturulan satır NODE'nin içindeki atributeları tamamlandı..
            // Bulunan XML_TABLO_Sec'in içine ekleniyor..
            XML_Tablo_Sec.AppendChild(XML_SatirEkle_Node);

            // XML doc tekrardan dosyaya kaydediliyor..
            return xml_Kaydet(xml_VeriTabani);
        }
        /// <summary>
        /// Returns every row of the table as a DataTable with one column per schema column; any
        /// failure (no file, no table, bad schema) gives a new DataTable with no columns.
        /// </summary>
        public DataTable xml_SatirGetir(string xml_TabloAdi)
        {
            // Geçerli bir dosya yolu yok..
            if (File.Exists(xml_VeriTabani_DosyaYolu) == false) return new DataTable();

            DataTable DT = new DataTable();

            xml_VeriTabani.RemoveAll();

            string XML_Data = Tools.TxtDosyasiOku(xml_VeriTabani_DosyaYolu, true);
            xml_VeriTabani.LoadXml(XML_Data);

            XmlNode XML_Tablolar = xml_VeriTabani.DocumentElement;
            XmlNode XML_Tablo_Sec = null;

            foreach (XmlNode XML_Tablo in XML_Tablolar.ChildNodes)
            {
                if (XML_Tablo.Name.ToLower().Trim() == xml_TabloAdi.ToLower().Trim())
                {
                    XML_Tablo_Sec = XML_Tablo;
                    break;
                }
            }

            // Geçerli bir tablo bulunamıyor..
            if (XML_Tablo_Sec == null) return new DataTable();

            // Geçerli bir tablo yapısı yok..
            if (XML_Tablo_Sec.ChildNodes[0].Name.Trim().ToLower() != StringTable.GetString473()) return new DataTable();

            // Sütunlar datatable sütunlarına aktarılıyor..
            DataColumn DT_Sutun = null;

            // Columns come from schema children named StringTable.GetString481; the column name is
            // their StringTable.GetString478 attribute, and the type is resolved by name from
            // StringTable.GetString482.
            foreach (XmlNode XML_Sutun in XML_Tablo_Sec.ChildNodes[0].ChildNodes)
            {
                if (XML_Sutun.Name.Trim().ToLower() != StringTable.GetString481()) continue;

                DT_Sutun = new DataColumn(XML_Sutun.Attributes[StringTable.GetString478()].Value);
                DT_Sutun.DataType = System.Type.GetType(StringTable.GetString482());
                DT.Columns.Add(DT_Sutun);
            }

            // Satırlar datatable sütunlarına aktarılıyor..
            string XML_Atribut_Adi = StringTable.GetString63();
            XmlNode XML_Satir_DeğeriGenel = null;
            bool Dosya_Durumu = false;
            DataRow DT_Satir = null;

            // Index 0 is the schema node, so rows start at index 1.
            for (int i = 1; i < XML_Tablo_Sec.ChildNodes.Count; i++)
            {
                DT_Satir = DT.NewRow();
                XML_Satir_DeğeriGenel = XML_Tablo_Sec.ChildNodes[i];

                for (int i2 = 0; i2 < DT.Columns.Count; i2++)
                {
                    XML_Atribut_Adi = DT.Columns[i2].ColumnName;

                    // Attribute names are matched case-sensitively against column names; a row
                    // without an attribute gets the StringTable.GetString63 value rather than
                    // DBNull.
                    Dosya_Durumu = xml_AttributeVarMi(XML_Satir_DeğeriGenel.Attributes, XML_Atribut_Adi);

                    if (Dosya_Durumu == true)
                    {
                        // Satırdaki değer günceleniyor...
                        DT_Satir[XML_Atribut_Adi] = XML_Satir_DeğeriGenel.Attributes[XML_Atribut_Adi].Value;
                    }
                    else
                    {
                        // Satırdaki değer yoksa boş olarak geçiliyor.
                        DT_Satir[XML_Atribut_Adi] = StringTable.GetString63();
                    }
                }

                DT.Rows.Add(DT_Satir);
            }

            return DT;
        }
        /// <summary>
        /// An int argument binds to this overload rather than the object one, so key lookups
        /// compare exact strings, e.g. satirID 12 matches only the value "12", with no change of
        /// case.
        /// </summary>
        public DataTable xml_SatirGetir(string xml_TabloAdi, string satirID_Name, int satirID)
        {
            // Geçerli bir dosya yolu yok..
            if (File.Exists(xml_VeriTabani_DosyaYolu) == false) return new DataTable();

            DataTable DT = xml_SatirGetir(xml_TabloAdi);

            // Counted first because CopyToDataTable throws when the sequence holds no rows; an
            // empty result instead keeps the columns and clears the rows.
            int DT_Sayisi = DT.AsEnumerable().Where(t => t.Field<string>(satirID_Name) == satirID.ToString()).Count();

            if (DT_Sayisi != 0)
            {
                DataTable DT_Secili = DT.AsEnumerable().Where(t => t.Field<string>(satirID_Name) == satirID.ToString()).CopyToDataTable();

                return DT_Secili;
            }

            // ID istenilen kriterlere uygun değil ise tabloyu boş gönder !
            DT.Rows.Clear();
            return DT;
        }
        /// <summary>
        /// Like the key lookup, but both sides are lower-cased, so "ABC" and "abc" match;
        /// Field&lt;string&gt; reads each cell as a string.
        /// </summary>
        public DataTable xml_SatirGetir(string xml_TabloAdi, string satir_ozellikAdi, object karsilastirilacak_Deger)
        {
            // Geçerli bir dosya yolu yok..
            if (File.Exists(xml_VeriTabani_DosyaYolu) == false) return new DataTable();

            DataTable DT = xml_SatirGetir(xml_TabloAdi);

            // Counting first keeps CopyToDataTable away from an empty sequence, as in the key
            // overload.
            int DT_Sayisi = DT.AsEnumerable().Where(t => t.Field<string>(satir_ozellikAdi).ToLower() == karsilastirilacak_Deger.ToString().ToLower()).Count();

            if (DT_Sayisi != 0)
            {
                DataTable DT_Secili = DT.AsEnumerable().Where(t => t.Field<string>(satir_ozellikAdi).ToLower() == karsilastirilacak_Deger.ToString().ToLower()).CopyToDataTable();
                return DT_Secili;
            }

            // ID istenilen kriterlere uygun değil ise tabloyu boş gönder !
            DT.Rows.Clear();
            return DT;
        }
        /// <summary>
        /// Sets the given columns on every row whose satir_ozellikAdi attribute equals
        /// karsilastirilacakDeger.ToString() exactly (case-sensitive). Columns the row lacks are
        /// skipped, not added, and the table's schema node is not checked.
        /// </summary>
        public bool xml_SatirDuzenle(ArrayList Sutunlar, ArrayList Veriler, string satir_ozellikAdi, object karsilastirilacakDeger, string xml_TabloAdi)
        {
            // Geçerli bir dosya yolu yok..
            if (File.Exists(xml_VeriTabani_DosyaYolu) == false) return false;

            xml_VeriTabani.RemoveAll();

            string XML_Data = Tools.TxtDosyasiOku(xml_VeriTabani_DosyaYolu, true);
            xml_VeriTabani.LoadXml(XML_Data);

            XmlNode XML_Tablolar = xml_VeriTabani.DocumentElement;
            XmlNode XML_Tablo_Sec = null;

            foreach (XmlNode XML_Tablo in XML_Tablolar.ChildNodes)
            {
                if (XML_Tablo.Name.ToLower().Trim() == xml_TabloAdi.ToLower().Trim())
                {
                    XML_Tablo_Sec = XML_Tablo;
                    break;
                }
            }

            // Geçerli bir tablo bulunamıyor..
            if (XML_Tablo_Sec == null) return false;

            XmlNode XML_SatirSecili = null;
            bool Satir_KontrolSecili = false;
            bool Sutun_KontrolSecili = false;
            bool Deger_Degistir = false;

            // Starts at 1 to leave the schema node untouched; all matching rows are updated, not
            // only the first.
            for (int i = 1; i < XML_Tablo_Sec.ChildNodes.Count; i++)
            {
                XML_SatirSecili = XML_Tablo_Sec.ChildNodes[i];
                Satir_KontrolSecili = xml_AttributeVarMi(XML_SatirSecili.Attributes, satir_ozellikAdi);

                if (Satir_KontrolSecili == true)
                {
                    if (XML_SatirSecili.Attributes[satir_ozellikAdi].Value == karsilastirilacakDeger.ToString())
                    {
                        for (int i2 = 0; i2 < Sutunlar.Count; i2++)
                        {
                            Sutun_KontrolSecili = xml_AttributeVarMi(XML_SatirSecili.Attributes, Sutunlar[i2].ToString());

                            if (Sutun_KontrolSecili == true)
                            {
                                // Veriler is read at the same index as Sutunlar, so the two lists
                                // are paired by position.
                                XML_SatirSecili.Attributes[Sutunlar[i2].ToString()].Value = Veriler[i2].ToString();
                                Deger_Degistir = true;
                            }
                        }
                    }
                }
            }


            // Only writes the file when at least one attribute was changed.
            if (Deger_Degistir == true)
            {
                // XML doc tekrardan dosyaya kaydediliyor..
                return xml_Kaydet(xml_VeriTabani);
            }

            // True also when no row or column matched, because nothing needed saving.
            return true;
        }
        /// <summary>
        /// Removes the first row whose satirID_Name attribute, trimmed, equals satirID, then saves
        /// at once; returns false when no row matches.
        /// </summary>
        public bool xml_SatirSil(string satirID_Name, int satirID, string xml_TabloAdi)
        {
            // Geçerli bir dosya yolu yok..
            if (File.Exists(xml_VeriTabani_DosyaYolu) == false) return false;

            string XML_Data = Tools.TxtDosyasiOku(xml_VeriTabani_DosyaYolu, true);
            xml_VeriTabani.LoadXml(XML_Data);

            XmlNode XML_Tablolar = xml_VeriTabani.DocumentElement;
            XmlNode XML_Tablo_Sec = null;

            foreach (XmlNode XML_Tablo in XML_Tablolar.ChildNodes)
            {
                if (XML_Tablo.Name.ToLower().Trim() == xml_TabloAdi.ToLower().Trim())
                {
                    XML_Tablo_Sec = XML_Tablo;
                    break;
                }
            }

            // Geçerli bir tablo bulunamıyor..
            if (XML_Tablo_Sec == null) return false;

            // Index 0 is skipped so the schema node can never be deleted, even if it carries the
            // same attribute.
            for (int i = 1; i < XML_Tablo_Sec.ChildNodes.Count; i++)
            {

                if (Tools.xmlAttributeKontrol(XML_Tablo_Sec.ChildNodes[i].Attributes, satirID_Name) == true)
                {
                    if (XML_Tablo_Sec.ChildNodes[i].Attributes[satirID_Name].Value.Trim() == satirID.ToString().Trim())
                    {
                        // The method returns straight after removing, so the shift of later
                        // children caused by RemoveChild never reaches the loop.
                        XML_Tablo_Sec.RemoveChild(XML_Tablo_Sec.ChildNodes[i]);

                        // XML doc tekrardan dosyaya kaydediliyor..
                        return xml_Kaydet(xml_VeriTabani);
                    }
                }
            }

            // No matching row: the file is left as it was.
            return false;
        }
        /// <summary>
        /// Clears all rows of the table while keeping its schema node, then saves; the row-id
        /// counter is not reset, so later keys keep counting up.
        /// </summary>
        public bool xml_SatirSil(string xml_TabloAdi)
        {
            // Geçerli bir dosya yolu yok..
            if (File.Exists(xml_VeriTabani_DosyaYolu) == false) return false;

            string XML_Data = Tools.TxtDosyasiOku(xml_VeriTabani_DosyaYolu, true);
            xml_VeriTabani.LoadXml(XML_Data);

            XmlNode XML_Tablolar = xml_VeriTabani.DocumentElement;
            XmlNode XML_Tablo_Sec = null;

            foreach (XmlNode XML_Tablo in XML_Tablolar.ChildNodes)
            {
                if (XML_Tablo.Name.ToLower().Trim() == xml_TabloAdi.ToLower().Trim())
                {
                    XML_Tablo_Sec = XML_Tablo;
                    break;
                }
            }

            // Geçerli bir tablo bulunamıyor..
            if (XML_Tablo_Sec == null) return false;

            // Always removes the child at index 1 until only the first child remains; an already
            // empty table still gets saved.
            while (true)
            {
                if (XML_Tablo_Sec.ChildNodes.Count <= 1)
                {
                    break;
                }

                XML_Tablo_Sec.RemoveChild(XML_Tablo_Sec.ChildNodes[1]);
            }

            // XML doc tekrardan dosyaya kaydediliyor..
            return xml_Kaydet(xml_VeriTabani);
        }
    }
}
