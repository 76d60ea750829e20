/*
 * Parses XML command strings, picks a handler by the trimmed text of the root's first child, and
 * works on one of two shared link objects held in Tools: the S7 link when the licence status is
 * Full_Lisanslı or Free, or the TCP link when it is Only_TCP. Handlers that rebuild or extend the
 * tag list first set the link's Timer_Tag_Gecici_Durdur. They wait a bounded time for
 * Timer_Tag_Gecici_GeriBildirim_Durdu, then change PLCTagList together with its clone list
 * TagList_Tampon, and clear the pause flag in a finally block. The static TagList_Yukleniyor flag
 * marks a full reload, and the tag-adding handlers wait on it before pausing the timer themselves.
 * Write commands go to the device in online mode and only into the in-memory tag values in offline
 * mode.
 */
using System;
using System.Linq;
using System.Xml;
using Channels;
using Localization;

namespace SolraRo
{
    /// <summary>
    /// The class has no instance fields: everything its handlers read and change lives in static
    /// members of Tools and in TagList_Yukleniyor.
    /// </summary>
    public class Komut
    {
        /// <summary>
        /// True only while k_TagList_Yukle is rebuilding a list; that method's outer finally resets
        /// it on every exit. The tag-adding handlers poll it, up to 300 times 100 ms apart, before
        /// they pause the polling timer.
        /// </summary>
        public static bool TagList_Yukleniyor = false;
        /// <summary>
        /// Expects the new list under ndKomut.ChildNodes[2], each entry holding ID, description and
        /// address as its first three children. The active link's list is rebuilt only when it
        /// differs from the command: an empty list, a different count, or a trimmed address that
        /// differs at the same position. Example: the current list holds addresses A, B, C and the
        /// command sends A, B, C, so the method returns without pausing anything; sending A, C, B
        /// fails at position 1 and triggers a full reload.
        /// </summary>
        void k_TagList_Yukle(XmlNode ndKomut)
        {
            try
            {
                // The licence status chooses which link's lists are rebuilt; the two branches test
                // different status values, so at most one of them runs per call.
                if (
                   Tools.lisans_Durumu == Lisans_Durumu.Full_Lisanslı
                || Tools.lisans_Durumu == Lisans_Durumu.Free
                )
                {
                    // Starts false and is raised by any of three checks; the position-by-position
                    // address loop runs only when the first two checks pass.
                    bool tekrarYuklensinMi = false;
                    if (Tools.S71200.PLCTagList.Count == 0)
                    {
                        tekrarYuklensinMi = true;
                    }
                    // A count difference alone forces a reload, without comparing any addresses.
                    if (ndKomut.ChildNodes[2].ChildNodes.Count != Tools.S71200.PLCTagList.Count)
                    {
                        tekrarYuklensinMi = true;
                    }
                    // i walks PLCTagList in step with the XML children; the loop is reached only
                    // after the counts are found equal.
                    int i = 0;
                    if (tekrarYuklensinMi == false)
                    {
                        foreach (XmlNode vt in ndKomut.ChildNodes[2].ChildNodes)
                        {
                            if (Tools.S71200.PLCTagList[i].tagAdresi.Trim() != vt.ChildNodes[2].InnerText.Trim())
                            {
                                tekrarYuklensinMi = true;
                                break;
                            }
                            i++;
                        }
                    }
                    // Returning here still runs the outer finally, which sets TagList_Yukleniyor
                    // back to false.
                    if (tekrarYuklensinMi == false)
                        return;

                    // Raised before the timer is paused, so a concurrent tag-adding handler sees
                    // the reload and waits instead of pausing the timer on top of it.
                    TagList_Yukleniyor = true;

                    try
                    {
                        // Pause handshake: request the pause, wait a fixed 2 s, then check the
                        // acknowledgement up to 300 times 100 ms apart, which is about 32 s at
                        // most. DoEvents keeps the UI message loop running during the wait. If no
                        // acknowledgement arrives, the loop simply ends and the rebuild continues.
                        Tools.S71200.Timer_Tag_Gecici_Durdur = true;
                        Tools.Bekleme(2000);
                        for (int i2 = 0; i2 < 300; i2++)
                        {
                            System.Windows.Forms.Application.DoEvents();
                            if (Tools.S71200.Timer_Tag_Gecici_GeriBildirim_Durdu == true)
                            {
                                break;
                            }
                            Tools.Bekleme(100);
                        }

                        // Both lists are cleared together and filled in the same loop, so
                        // TagList_Tampon keeps one entry for each PLCTagList entry, in the same
                        // order.
                        Tools.S71200.PLCTagList.Clear();
                        Tools.S71200.TagList_Tampon.Clear();
                        foreach (XmlNode vt in ndKomut.ChildNodes[2].ChildNodes)
                        {
                            PLCTag plcT = new PLCTag();
                            // Convert.ToInt32 throws on a non-numeric ID. The exception leaves the
                            // method after both lists were cleared; the inner finally clears the
                            // pause flag and the exception goes on to the outer catch.
                            plcT.tagID = Convert.ToInt32(vt.ChildNodes[0].InnerText);
                            plcT.Aciklama = vt.ChildNodes[1].InnerText;
                            plcT.tagAdresi = vt.ChildNodes[2].InnerText;
                            // Only addresses that resolve to the DataBlok area are kept on the S7
                            // link. For example, a command with 5 entries, 2 of them outside data
                            // blocks, leaves 3 tags in each list.
                            var cozumlenmisadres = Tools.AdresCozumle(plcT.tagAdresi);
                            if (cozumlenmisadres.veriAlani_Tipi != VeriAlani_Tipi.DataBlok)
                            {
                                continue;
                            }

                            // TagList_Tampon receives the result of Clone, not plcT itself, so the
                            // two lists do not share the same object reference.
                            PLCTag plcTY = (PLCTag)plcT.Clone();
                            Tools.S71200.PLCTagList.Add(plcT);
                            Tools.S71200.TagList_Tampon.Add(plcTY);
                        }
                        // The list is saved first and, after a 1 s wait, values are loaded back
                        // from the file through the link's own loader; reversing the two steps
                        // would load the file written before this change.
                        Tools.S71200.TagListi_Dosyaya_Kaydet(Tools.S71200.PLCTagList);
                        Tools.Bekleme(1000);
                        Tools.S71200.TagList_Verilerini_Dosyadan_Yukle();
                        // The grid refresh is optional: it is skipped when no grid is registered,
                        // and its errors are swallowed so they cannot fail an otherwise completed
                        // reload.
                        if (Tools.TagListGoruntuleme_dataGridView != null)
                        {
                            try
                            {
                                Tools.TagListi_DataGridde_Goruntule_S7(Tools.TagListGoruntuleme_dataGridView, true);
                            }
                            catch (Exception ex) { };
                        }
                        // Also cleared in the finally below; this assignment covers the normal
                        // path and the finally covers an exception.
                        Tools.S71200.Timer_Tag_Gecici_Durdur = false;
                    }
                    catch (Exception ex)
                    {
                        // The bare throw keeps the original stack trace; the finally still clears
                        // the pause flag before the exception leaves.
                        throw;
                    }
                    finally
                    {
                        Tools.S71200.Timer_Tag_Gecici_Durdur = false;
                    }
                }
                // Mirrors the S7 branch on TCP_Only_Cominication, but keeps only Markers_Flags
                // addresses and refreshes the grid with the TCP display routine.
                if (Tools.lisans_Durumu == Lisans_Durumu.Only_TCP)
                {
                    bool tekrarYuklensinMi = false;
                    if (Tools.TCP_Only_Cominication.PLCTagList.Count == 0)
                    {
                        tekrarYuklensinMi = true;
                    }
                    // Same count rule as the S7 branch, compared against the TCP link's list.
                    if (ndKomut.ChildNodes[2].ChildNodes.Count != Tools.TCP_Only_Cominication.PLCTagList.Count)
                    {
                        tekrarYuklensinMi = true;
                    }
                    int i = 0;
                    if (tekrarYuklensinMi == false)
                    {
                        foreach (XmlNode vt in ndKomut.ChildNodes[2].ChildNodes)
                        {
                            if (Tools.TCP_Only_Cominication.PLCTagList[i].tagAdresi.Trim() != vt.ChildNodes[2].InnerText.Trim())
                            {
                                tekrarYuklensinMi = true;
                                break;
                            }
                            i++;
                        }
                    }
                    if (tekrarYuklensinMi == false)
                        return;

                    TagList_Yukleniyor = true;

                    try
                    {
                        // Same pause handshake as the S7 branch: 2 s fixed wait, then up to 300
                        // checks 100 ms apart for the TCP link's acknowledgement.
                        Tools.TCP_Only_Cominication.Timer_Tag_Gecici_Durdur = true;
                        Tools.Bekleme(2000);
                        for (int i2 = 0; i2 < 300; i2++)
                        {
                            System.Windows.Forms.Application.DoEvents();
                            if (Tools.TCP_Only_Cominication.Timer_Tag_Gecici_GeriBildirim_Durdu == true)
                            {
                                break;
                            }
                            Tools.Bekleme(100);
                        }

                        Tools.TCP_Only_Cominication.PLCTagList.Clear();
                        Tools.TCP_Only_Cominication.TagList_Tampon.Clear();
                        foreach (XmlNode vt in ndKomut.ChildNodes[2].ChildNodes)
                        {
                            PLCTag plcT = new PLCTag();
                            plcT.tagID = Convert.ToInt32(vt.ChildNodes[0].InnerText);
                            plcT.Aciklama = vt.ChildNodes[1].InnerText;
                            plcT.tagAdresi = vt.ChildNodes[2].InnerText;
                            var cozumlenmisadres = Tools.AdresCozumle(plcT.tagAdresi);
                            // On the TCP link only Markers_Flags addresses are kept; data block
                            // entries in the command are dropped.
                            if (cozumlenmisadres.veriAlani_Tipi != VeriAlani_Tipi.Markers_Flags)
                            {
                                continue;
                            }

                            PLCTag plcTY = (PLCTag)plcT.Clone();
                            Tools.TCP_Only_Cominication.PLCTagList.Add(plcT);
                            Tools.TCP_Only_Cominication.TagList_Tampon.Add(plcTY);
                        }
                        // Save, 1 s wait, reload from file, in the same order and for the same
                        // reason as the S7 branch.
                        Tools.TCP_Only_Cominication.TagListi_Dosyaya_Kaydet(Tools.TCP_Only_Cominication.PLCTagList);
                        Tools.Bekleme(1000);
                        Tools.TCP_Only_Cominication.TagList_Verilerini_Dosyadan_Yukle();
                        if (Tools.TagListGoruntuleme_dataGridView != null)
                        {
                            try
                            {
                                Tools.TagListi_DataGridde_Goruntule_TCP(Tools.TagListGoruntuleme_dataGridView, true);
                            }
                            catch (Exception ex) { };
                        }
                        Tools.TCP_Only_Cominication.Timer_Tag_Gecici_Durdur = false;
                    }
                    catch (Exception ex)
                    {
                        throw;
                    }
                    finally
                    {
                        Tools.TCP_Only_Cominication.Timer_Tag_Gecici_Durdur = false;
                    }
                }
            }
            catch (Exception exk4tl04)
            {
                // A list that could not be loaded fails the command, and the HMI is asked for it again.
                throw;
            }
            finally
            {
                // Runs on every exit path, including the early returns when no reload was needed
                // and any rethrown exception.
                TagList_Yukleniyor = false;
            }
        }
        /// <summary>
        /// Only raises HMI_a_Deger_Yollama_Baglantisini_Yenile on Tools.HMI_Baglanti; the
        /// reconnection itself happens wherever that flag is read.
        /// </summary>
        void k_HMI_a_Deger_Yollama_Baglantisi_Kur(XmlNode ndKomut)
        {
            Tools.HMI_Baglanti.HMI_a_Deger_Yollama_Baglantisini_Yenile = true;
        }

        /// <summary>
        /// Each child of ChildNodes[2] holds an address and then a value, and the value is passed
        /// on as its raw text. Online, every entry is written through DBWrite. Offline, every list
        /// entry whose trimmed, lower-cased address matches gets the value; for example, " db1.dbw2
        /// " matches "DB1.DBW2". An address with no match changes nothing, and duplicate matches
        /// are all updated.
        /// </summary>
        void k_PLC_e_Veri_Yaz(XmlNode ndKomut)
        {
            if (
                   Tools.lisans_Durumu == Lisans_Durumu.Full_Lisanslı
                || Tools.lisans_Durumu == Lisans_Durumu.Free
                )
            {
                // When the working mode is neither online nor offline, nothing is written.
                if (Tools.prg_CalismaTipi == Prg_Calisma_Tipi.Online_Calisma)
                {
                    foreach (XmlNode vt in ndKomut.ChildNodes[2].ChildNodes)
                    {
                        string adr = vt.ChildNodes[0].InnerText;
                        object deger = vt.ChildNodes[1].InnerText;
                        Tools.S71200.DBWrite(adr, deger);
                    }
                }
                else if (Tools.prg_CalismaTipi == Prg_Calisma_Tipi.Offline_Calisma)
                {
                    foreach (XmlNode vt in ndKomut.ChildNodes[2].ChildNodes)
                    {
                        string adr = vt.ChildNodes[0].InnerText;
                        object deger = vt.ChildNodes[1].InnerText;

                        // The LINQ query is deferred; it is evaluated once per entry when the
                        // foreach below enumerates it.
                        var query = from item
                                    in Tools.S71200.PLCTagList
                                    where item.tagAdresi.Trim().ToLower() == adr.Trim().ToLower()
                                    select item;

                        foreach (PLCTag bsbitem in query)
                            bsbitem.tag_Degeri = deger;
                    }
                }
            }

            // Same online/offline split on the TCP link; the licence checks are separate ifs, but
            // only one status value can hold at a time.
            if (Tools.lisans_Durumu == Lisans_Durumu.Only_TCP)
            {
                if (Tools.prg_CalismaTipi == Prg_Calisma_Tipi.Online_Calisma)
                {
                    foreach (XmlNode vt in ndKomut.ChildNodes[2].ChildNodes)
                    {
                        string adr = vt.ChildNodes[0].InnerText;
                        object deger = vt.ChildNodes[1].InnerText;
                        Tools.TCP_Only_Cominication.DBWrite(adr, deger);
                    }
                }
                else if (Tools.prg_CalismaTipi == Prg_Calisma_Tipi.Offline_Calisma)
                {
                    foreach (XmlNode vt in ndKomut.ChildNodes[2].ChildNodes)
                    {
                        string adr = vt.ChildNodes[0].InnerText;
                        object deger = vt.ChildNodes[1].InnerText;

                        var query = from item
                                    in Tools.TCP_Only_Cominication.PLCTagList
                                    where item.tagAdresi.Trim().ToLower() == adr.Trim().ToLower()
                                    select item;

                        foreach (PLCTag bsbitem in query)
                            bsbitem.tag_Degeri = deger;
                    }
                }
            }
        }
        /// <summary>
        /// Saves the settings in ChildNodes[1] to the configuration file, using each element's name
        /// as the key and its text as the value. It then compares the saved values with the running
        /// ones: a licence or PLC IP change restarts the program. Otherwise, in online mode, the
        /// link is rebuilt when its address, rack, slot or ports differ. Settings are reloaded into
        /// Tools at the end.
        /// </summary>
        internal void k_Ayar_Bilgileri(XmlNode ndKomut)
        {
            // Each setting is written in its own try, so one failing entry is skipped without
            // stopping the rest.
            foreach (XmlNode vt in ndKomut.ChildNodes[1].ChildNodes)
            {
                try
                {
                    // An entry whose trimmed text equals the GetString63 string is not written,
                    // and the stored value stays.
                    if (vt.InnerText.Trim() != StringTable.GetString63())
                        Tools.prgCnfgAyarDegistir(Tools.prgCnfgAyar_DosyaYolu, vt.Name, vt.InnerText);
                }
                catch (Exception ex)
                {
                }
            }

            // Errors in this block, such as a non-numeric stored licence value, are swallowed, and
            // processing continues to the reconnect checks.
            try
            {
                //... Lisans durumu değiştiyse programı yeniden başlatalım... PLC ip adreside değiştiyse programı yeniden başlatalım.
                if (Tools.prgCnfgAyarAl(StringTable.GetString75(), Tools.prgCnfgAyar_DosyaYolu).ToString().Trim() != StringTable.GetString63())
                {
                    // Restarts when the stored licence number differs from Connect_License_Status
                    // cast to int; the return is reached only if Restart_Program returns.
                    if (Convert.ToInt32(Tools.prgCnfgAyarAl(StringTable.GetString75(), Tools.prgCnfgAyar_DosyaYolu).ToString()) != (int)Tools.Connect_License_Status)
                    {
                        Tools.Restart_Program();
                        return;
                    }
                }
                // Because this branch restarts and returns on an IP change, the IP comparisons
                // further down can find a difference only when this block threw before reaching
                // here.
                if (Tools.plcIpAdresi.Trim() != Tools.prgCnfgAyarAl(StringTable.GetString385(), Tools.prgCnfgAyar_DosyaYolu).ToString().Trim())
                {
                    Tools.Restart_Program();
                    return;
                }
            }
            catch (Exception exProgram) { };


            // Links are rebuilt only in online mode; in offline mode the method goes straight to
            // the final settings reload.
            if (Tools.prg_CalismaTipi == Prg_Calisma_Tipi.Online_Calisma)
            {
                if (
                    Tools.lisans_Durumu == Lisans_Durumu.Full_Lisanslı
                 || Tools.lisans_Durumu == Lisans_Durumu.Free
                 )
                {
                    // An IP change queues a message on Tools.MesajListesi before the reconnect
                    // check.
                    if (Tools.plcIpAdresi.Trim() != Tools.prgCnfgAyarAl(StringTable.GetString385(), Tools.prgCnfgAyar_DosyaYolu).ToString().Trim())
                    {
                        Tools.MesajListesi.Add(StringTable.GetString386());
                    }
                    // Any one of four differences triggers the teardown. Rack and slot are
                    // compared as Int16 and the command port as Int32. A non-numeric stored value
                    // throws here, outside any try, so the exception reaches Komut_Calistir's
                    // catch, which sets TagListi_Tekrar_iste and returns false.
                    if (
                             (Tools.plcIpAdresi.Trim() != Tools.prgCnfgAyarAl(StringTable.GetString385(), Tools.prgCnfgAyar_DosyaYolu).ToString().Trim() ||
                                       Tools.rack != Convert.ToInt16(Tools.prgCnfgAyarAl(StringTable.GetString387(), Tools.prgCnfgAyar_DosyaYolu).ToString()) ||
                                       Tools.slot != Convert.ToInt16(Tools.prgCnfgAyarAl(StringTable.GetString388(), Tools.prgCnfgAyar_DosyaYolu).ToString()) ||
                             Tools.komutKanalPORT != Convert.ToInt32(Tools.prgCnfgAyarAl(StringTable.GetString89(), Tools.prgCnfgAyar_DosyaYolu).ToString())
                             )
                        )
                    {
                        try
                        {
                            // Teardown order: stop flag, disconnect, drop both PLC references,
                            // dispose the timer, dispose the link, then force a collection. The
                            // first failing step skips the rest, and the error is swallowed so the
                            // reconnect below still runs.
                            Tools.S71200.calismayi_Bitir = true;
                            Tools.S71200.disconnect();
                            Tools.S71200.PLC = null;
                            Tools.S71200.PLC_VeriYazma = null;
                            Tools.S71200.timer_Tag.Dispose();
                            Tools.S71200.Dispose();
                            GC.Collect();
                        }
                        catch (Exception ex) { };
                        // The new link takes the saved rack and slot, not the ones it replaces.
                        Tools.AyarVerileriniYukle();
                        try
                        {
                            // The new link is built from the values just reloaded and connected at
                            // once; errors from the constructor or ConnectTo are swallowed, and
                            // the settings stay saved either way.
                            Tools.S71200 = new S7Haberlesme(Tools.plcIpAdresi,
                            Tools.rack,
                            Tools.slot
                            );
                            Tools.S71200.ConnectTo();
                        }
                        catch (Exception ex1) { }
                    }
                }

                if (Tools.lisans_Durumu == Lisans_Durumu.Only_TCP)
                {
                    // Same IP message as the S7 branch, for the TCP link.
                    if (Tools.plcIpAdresi.Trim() != Tools.prgCnfgAyarAl(StringTable.GetString385(), Tools.prgCnfgAyar_DosyaYolu).ToString().Trim())
                    {
                        Tools.MesajListesi.Add(StringTable.GetString386());
                    }
                    // The setting looked up with key 9 is compared with Connect_TCP_Port. A
                    // difference in it, in the IP or in the command port rebuilds the TCP link; a
                    // non-numeric stored value throws to Komut_Calistir as in the S7 branch.
                    if (
                             (Tools.plcIpAdresi.Trim() != Tools.prgCnfgAyarAl(StringTable.GetString385(), Tools.prgCnfgAyar_DosyaYolu).ToString().Trim() ||
                                       Tools.Connect_TCP_Port != Convert.ToInt32(Tools.prgCnfgAyarAl(9, Tools.prgCnfgAyar_DosyaYolu).ToString()) ||
                             Tools.komutKanalPORT != Convert.ToInt32(Tools.prgCnfgAyarAl(StringTable.GetString89(), Tools.prgCnfgAyar_DosyaYolu).ToString())
                             )
                        )
                    {
                        try
                        {
                            // Same teardown order as the S7 link, with one reference to clear
                            // instead of two; the first failing step skips the rest.
                            Tools.TCP_Only_Cominication.calismayi_Bitir = true;
                            Tools.TCP_Only_Cominication.disconnect();
                            Tools.TCP_Only_Cominication.TCP = null;
                            Tools.TCP_Only_Cominication.timer_Tag.Dispose();
                            Tools.TCP_Only_Cominication.Dispose();
                            GC.Collect();
                        }
                        catch (Exception ex) { };
                        // Settings are reloaded before the constructor so that the new link gets
                        // the saved IP and port.
                        Tools.AyarVerileriniYukle();
                        try
                        {
                            Tools.TCP_Only_Cominication = new TCP_Only_Haberlesme(Tools.plcIpAdresi,
                            Tools.Connect_TCP_Port
                            );
                            // Connection errors are swallowed; the method still reaches the final
                            // settings reload.
                            Tools.TCP_Only_Cominication.ConnectTo();
                        }
                        catch (Exception ex999) { }
                    }
                }
            }

            // Runs on every path that reaches this point, including offline mode and calls where
            // nothing changed; after a reconnect it is the second reload in the same call.
            Tools.AyarVerileriniYukle();
        }

        /// <summary>
        /// The body is empty, yet Komut_Calistir still reports this command as handled.
        /// </summary>
        void k_SolraRoArama_Bulma(XmlNode ndKomut)
        {
        }
        /// <summary>
        /// Answers a value request over the HMI channel. Online, it reads one address, writes the
        /// value into the request's own XML and sends the whole document back. Offline, it sends
        /// the request back unchanged.
        /// </summary>
        void k_PLCden_Veri_iste(XmlNode ndKomut)
        {
            if (Tools.HMI_Baglanti == null)
                return;

            if (Tools.prg_CalismaTipi == Prg_Calisma_Tipi.Online_Calisma)
            {
                // Any further requested entries are sent back with the values they arrived with.
                XmlNode ndIstenenVeri = ndKomut.ChildNodes[2].ChildNodes[0];//Sadece 1 tane gelir varsayımıyla ilk 1 tanesi dikkate alınıyor.
                if (Tools.lisans_Durumu == Lisans_Durumu.Full_Lisanslı
                    || Tools.lisans_Durumu == Lisans_Durumu.Free)
                {
                    // An address the link cannot resolve leaves the value node as it came. When
                    // the read returns null, the empty value for the resolved data type is written
                    // instead.
                    if (Tools.S71200.AdresCozumle(ndIstenenVeri.ChildNodes[0].InnerText) != null)
                    {
                        object degeri = Tools.S71200.DBRead(ndIstenenVeri.ChildNodes[0].InnerText);
                        if (degeri != null)
                            ndIstenenVeri.ChildNodes[1].InnerText = degeri.ToString();
                        else
                            ndIstenenVeri.ChildNodes[1].InnerText = Tools.veriTipi_BosDegeri(Tools.S71200.AdresCozumle(ndIstenenVeri.ChildNodes[0].InnerText).veriTipi).ToString();
                    }
                }

                // TCP counterpart of the read above; in each call only the branch matching the
                // licence status runs.
                if (Tools.lisans_Durumu == Lisans_Durumu.Only_TCP)
                {
                    if (Tools.TCP_Only_Cominication.AdresCozumle(ndIstenenVeri.ChildNodes[0].InnerText) != null)
                    {
                        object degeri = Tools.TCP_Only_Cominication.DBRead(ndIstenenVeri.ChildNodes[0].InnerText);
                        if (degeri != null)
                            ndIstenenVeri.ChildNodes[1].InnerText = degeri.ToString();
                        else
                            ndIstenenVeri.ChildNodes[1].InnerText = Tools.veriTipi_BosDegeri(Tools.TCP_Only_Cominication.AdresCozumle(ndIstenenVeri.ChildNodes[0].InnerText).veriTipi).ToString();
                    }
                }

                // ParentNode of the document element is the XmlDocument, so InnerXml is the full
                // document, including the value written above.
                ChannelSession kanalYolla = new ChannelSession();
                kanalYolla.ChannelName = Kanal_Adi.HMI_a_Veri_Gonderme;
                kanalYolla.Name = ndKomut.ParentNode.InnerXml;
                kanalYolla.IsOpen(true);

                // The add is made under a lock on the queue itself, so it does not interleave with
                // other code that locks the same list.
                lock (Tools.HMI_Baglanti.outgoingMessages) Tools.HMI_Baglanti.outgoingMessages.Add(kanalYolla);
            }
            else if (Tools.prg_CalismaTipi == Prg_Calisma_Tipi.Offline_Calisma)
            {
                // Offline mode reads nothing; the request is queued back exactly as received.
                ChannelSession kanalYolla = new ChannelSession();
                kanalYolla.ChannelName = Kanal_Adi.HMI_a_Veri_Gonderme;
                kanalYolla.Name = ndKomut.ParentNode.InnerXml;
                kanalYolla.IsOpen(true);

                lock (Tools.HMI_Baglanti.outgoingMessages) Tools.HMI_Baglanti.outgoingMessages.Add(kanalYolla);
            }
        }

        /// <summary>
        /// Returns true when a known command name matched and its handler returned. It returns
        /// false for text with neither marker, for the first marker under the Free licence, for an
        /// unknown name and for any exception. komutAdi tells the caller which command ran, and
        /// cevap is filled only by the tag value request.
        /// </summary>
        public bool Komut_Calistir(string komut, ref KomutAdi komutAdi, ref string cevap)
        {
            try
            {
                // A plain substring test on the raw text runs before any parsing: the text must
                // contain at least one of the two marker strings.
                if (komut.IndexOf(StringTable.GetString393()) == -1 && komut.IndexOf(StringTable.GetString394()) == -1)
                    return false;

                // Under the Free licence, text containing the first marker is refused without
                // parsing. A timestamped line, formatted with GetString87, is inserted at the top
                // of listBox_Alarm and selected.
                if (komut.IndexOf(StringTable.GetString393()) != -1 && Tools.lisans_Durumu == Lisans_Durumu.Free)
                {
                    Tools.listBox_Alarm.Items.Insert(0, DateTime.Now.ToString(StringTable.GetString87()) + StringTable.GetString395());
                    Tools.listBox_Alarm.SelectedIndex = 0;
                    Tools.listBox_Alarm.Update();
                    Tools.listBox_Alarm.Refresh();
                    return false;
                }

                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, LoadXml does not fetch external DTDs or entities named in the
                // command text.
                xmlDoc.XmlResolver = null;
                // Malformed XML throws here, and the catch at the end turns it into a false
                // result.
                xmlDoc.LoadXml(komut);
                XmlNode ndKomut = xmlDoc.DocumentElement;

                // The command name is the trimmed text of the root's first child; handlers read
                // the second and third children for their data.
                var komutKomutAdi = ndKomut.ChildNodes[0].InnerText.Trim();

                if (komutKomutAdi == StringTable.GetString396())
                {
                    komutAdi = KomutAdi._Komut_TagListYukle;
                    k_TagList_Yukle(ndKomut);
                    return true;
                }

                // Only raises Tools.Tum_Degerleri_HMI_a_Yolla; the values are sent by whatever
                // code reads that flag.
                if (komutKomutAdi == StringTable.GetString397())
                {
                    komutAdi = KomutAdi._Tum_Degerleri_HMI_a_Yolla;
                    Tools.Tum_Degerleri_HMI_a_Yolla = true;
                    return true;
                }
                // Recognised but given no action beyond reporting its name.
                if (komutKomutAdi == StringTable.GetString398())
                {
                    komutAdi = KomutAdi._Komut_Tum_Fonksiyonlar;
                    return true;
                }
                if (komutKomutAdi == StringTable.GetString399())
                {
                    komutAdi = KomutAdi._Komut_HMI_a_Gönderme_Baglantisi_Kur;
                    k_HMI_a_Deger_Yollama_Baglantisi_Kur(ndKomut);
                    return true;
                }
                if (komutKomutAdi == StringTable.GetString400())
                {
                    komutAdi = KomutAdi._Komut_PLC_e_Veri_Yaz;
                    k_PLC_e_Veri_Yaz(ndKomut);
                    return true;
                }
                if (komutKomutAdi == StringTable.GetString401())
                {
                    komutAdi = KomutAdi._Ayar_Bilgileri;
                    k_Ayar_Bilgileri(ndKomut);
                    return true;
                }
                if (komutKomutAdi == StringTable.GetString402())
                {
                    komutAdi = KomutAdi._Komut_SolraRo_Arama_Bulma;
                    k_SolraRoArama_Bulma(ndKomut);
                    return true;
                }
                if (komutKomutAdi == StringTable.GetString403())
                {
                    komutAdi = KomutAdi._Komut_PLC_den_Veri_iste;
                    k_PLCden_Veri_iste(ndKomut);
                    return true;
                }

                // The only command that fills cevap; cevap is passed through by ref.
                if (komutKomutAdi == StringTable.GetString404())
                {
                    komutAdi = KomutAdi._Diger_Uygulamalar_Tag_Deger_istedi;
                    k_DigerUygulamalar_Tag_Deger_istedi(ndKomut, ref cevap);
                    return true;
                }

                // Here the handler runs before komutAdi is set; it swallows its own exceptions, so
                // the assignment is still reached.
                if (komutKomutAdi == StringTable.GetString405())
                {
                    k_DigerUygulamalar_Tag_Deger_Gonderdi(ndKomut);
                    komutAdi = KomutAdi._Diger_Uygulamalar_Tag_Deger_Gonderdi;
                    return true;
                }

                // An unknown command name leaves komutAdi and cevap unchanged.
                return false;
            }
            catch (Exception exKomut)
            {
                // Any exception from parsing or from a handler, including those rethrown by the
                // tag list loader and the tag value request, raises TagListi_Tekrar_iste. komutAdi
                // may already hold the failed command, since most assignments come before the
                // handler call.
                Tools.TagListi_Tekrar_iste = true;
                return false;
            }
        }

        /// <summary>
        /// Checks the password in ChildNodes[1] against Tools.Kanal_4_Uygulama_Sifresi after
        /// trimming. It then adds any requested address missing from the active list, reads every
        /// requested address and joins the results into cevap. Each address with a non-null value
        /// adds GetString390, the address, GetString391, the value and GetString392, in request
        /// order.
        /// </summary>
        void k_DigerUygulamalar_Tag_Deger_istedi(XmlNode ndKomut, ref string cevap)
        {
            // The channel keeps cevap between requests: a refused request must not carry the last answer.
            cevap = StringTable.GetString63();
            try
            {
                if (
                    Tools.lisans_Durumu == Lisans_Durumu.Full_Lisanslı
                 || Tools.lisans_Durumu == Lisans_Durumu.Free
                 )
                {
                    // A wrong password returns at once, with cevap still holding the value set
                    // above.
                    if (ndKomut.ChildNodes[1].InnerText.Trim() != Tools.Kanal_4_Uygulama_Sifresi) return;

                    string _tagAdres = StringTable.GetString63();
                    object deger = null;
                    bool tekrarOkunsun = false;

                    // The first pass only checks whether any requested address is missing and
                    // stops at the first one found; nothing is paused unless one is missing.
                    foreach (XmlNode vt in ndKomut.ChildNodes[2].ChildNodes)
                    {
                        Tools.Bekleme(1);
                        _tagAdres = vt.ChildNodes[0].InnerText;
                        if (Tools.TagList_de_Var_mi(_tagAdres) == false)
                        {
                            tekrarOkunsun = true;
                            break;
                        }
                    }
                    if (tekrarOkunsun == true)
                    {
                        try
                        {
                            // Waits for a running reload and for any other pause to end, up to 300
                            // × 100 ms, and then goes on whether or not they ended.
                            for (int b = 0; b < 300; b++)
                            {
                                if (TagList_Yukleniyor == false && Tools.S71200.Timer_Tag_Gecici_Durdur == false)
                                {
                                    break;
                                }
                                System.Windows.Forms.Application.DoEvents();
                                Tools.Bekleme(100);
                            }
                            // Then runs its own pause handshake, the same as in k_TagList_Yukle: a
                            // 2 s fixed wait, then up to 300 checks for the acknowledgement.
                            Tools.S71200.Timer_Tag_Gecici_Durdur = true;
                            Tools.Bekleme(2000);
                            for (int b = 0; b < 300; b++)
                            {
                                System.Windows.Forms.Application.DoEvents();
                                if (Tools.S71200.Timer_Tag_Gecici_GeriBildirim_Durdu == true)
                                {
                                    break;
                                }
                                Tools.Bekleme(100);
                            }

                            // The second pass adds every missing address, not just the first one
                            // found above.
                            foreach (XmlNode vt in ndKomut.ChildNodes[2].ChildNodes)
                            {
                                Tools.Bekleme(1);
                                _tagAdres = vt.ChildNodes[0].InnerText;
                                if (Tools.TagList_de_Var_mi(_tagAdres) == false)
                                {
                                    PLCTag pt11 = new PLCTag();
                                    // The ID is the current maximum plus 100 and is recomputed for
                                    // each tag added: with a maximum of 40, the first new tag gets
                                    // 140 and the second 240.
                                    pt11.tagID = Tools.TagList_Maks_TagID(Tools.S71200.PLCTagList) + 100;
                                    pt11.Aciklama = StringTable.GetString389() + _tagAdres;
                                    pt11.tagAdresi = _tagAdres;

                                    var atags = Tools.S71200.AdresCozumle(pt11.tagAdresi);
                                    // An address the link cannot resolve is not added; it appears
                                    // in cevap only if TagList_Adres_To_Deger still returns a
                                    // non-null value for it.
                                    if (atags == null) continue;

                                    // The starting value is the empty value of the resolved data
                                    // type when that is non-null, or else the GetString83 text.
                                    if (Tools.veriTipi_BosDegeri(atags.veriTipi) != null)
                                        pt11.tag_Degeri = Tools.veriTipi_BosDegeri(atags.veriTipi);
                                    else
                                        pt11.tag_Degeri = StringTable.GetString83();

                                    // As in the loader, TagList_Tampon receives the Clone result
                                    // so both lists grow together in the same order.
                                    PLCTag ptt12 = (PLCTag)pt11.Clone();
                                    Tools.S71200.PLCTagList.Add(pt11);
                                    Tools.S71200.TagList_Tampon.Add(ptt12);
                                }
                            }
                            // Called once after all additions, not once per tag.
                            Tools.S71200.RebuildDataBlocks();
                            // A failing grid refresh is swallowed, and so is any error in the
                            // whole addition block; the answer below is built from whatever list
                            // then exists.
                            if (Tools.TagListGoruntuleme_dataGridView != null)
                            {
                                try
                                {
                                    Tools.TagListi_DataGridde_Goruntule_S7(Tools.TagListGoruntuleme_dataGridView, true);
                                }
                                catch (Exception ex) { };
                            }
                        }
                        catch (Exception ex)
                        {
                        }
                        finally
                        {
                            // Clears the pause on every path, including a swallowed exception.
                            Tools.S71200.Timer_Tag_Gecici_Durdur = false;
                        }
                    }

                    // Built from a fresh start on each call; an address whose value comes back
                    // null adds nothing, so two requested tags with values 5 and 7 give two
                    // segments in that order.
                    string sonuc = StringTable.GetString63();

                    foreach (XmlNode vt in ndKomut.ChildNodes[2].ChildNodes)
                    {
                        _tagAdres = vt.ChildNodes[0].InnerText;

                        deger = Tools.TagList_Adres_To_Deger(_tagAdres);
                        if (deger != null)
                            sonuc = sonuc + StringTable.GetString390() + _tagAdres + StringTable.GetString391() + deger.ToString() + StringTable.GetString392();
                    }

                    // cevap is assigned only here, after every address has been read.
                    cevap = sonuc;
                }

                // TCP counterpart; after adding tags it calls TagListi_YollamaListene_Yukle
                // instead of RebuildDataBlocks.
                if (Tools.lisans_Durumu == Lisans_Durumu.Only_TCP)
                {
                    if (ndKomut.ChildNodes[1].InnerText.Trim() != Tools.Kanal_4_Uygulama_Sifresi) return;

                    string _tagAdres = StringTable.GetString63();
                    object deger = null;
                    bool tekrarOkunsun = false;

                    foreach (XmlNode vt in ndKomut.ChildNodes[2].ChildNodes)
                    {
                        Tools.Bekleme(1);
                        _tagAdres = vt.ChildNodes[0].InnerText;
                        if (Tools.TagList_de_Var_mi(_tagAdres) == false)
                        {
                            tekrarOkunsun = true;
                            break;
                        }
                    }
                    if (tekrarOkunsun == true)
                    {
                        try
                        {
                            // Same bounded wait for a running reload or pause, here on the TCP
                            // link's flag.
                            for (int b = 0; b < 300; b++)
                            {
                                if (TagList_Yukleniyor == false && Tools.TCP_Only_Cominication.Timer_Tag_Gecici_Durdur == false)
                                {
                                    break;
                                }
                                System.Windows.Forms.Application.DoEvents();
                                Tools.Bekleme(100);
                            }
                            Tools.TCP_Only_Cominication.Timer_Tag_Gecici_Durdur = true;
                            Tools.Bekleme(2000);
                            for (int b = 0; b < 300; b++)
                            {
                                System.Windows.Forms.Application.DoEvents();
                                if (Tools.TCP_Only_Cominication.Timer_Tag_Gecici_GeriBildirim_Durdu == true)
                                {
                                    break;
                                }
                                Tools.Bekleme(100);
                            }

                            foreach (XmlNode vt in ndKomut.ChildNodes[2].ChildNodes)
                            {
                                Tools.Bekleme(1);
                                _tagAdres = vt.ChildNodes[0].InnerText;
                                if (Tools.TagList_de_Var_mi(_tagAdres) == false)
                                {
                                    PLCTag pt11 = new PLCTag();
                                    // Same ID rule as the S7 branch, taken from the TCP link's
                                    // list.
                                    pt11.tagID = Tools.TagList_Maks_TagID(Tools.TCP_Only_Cominication.PLCTagList) + 100;
                                    pt11.Aciklama = StringTable.GetString389() + _tagAdres;
                                    pt11.tagAdresi = _tagAdres;

                                    var atags = Tools.TCP_Only_Cominication.AdresCozumle(pt11.tagAdresi);
                                    // Unresolvable addresses are skipped, as in the S7 branch.
                                    if (atags == null) continue;

                                    if (Tools.veriTipi_BosDegeri(atags.veriTipi) != null)
                                        pt11.tag_Degeri = Tools.veriTipi_BosDegeri(atags.veriTipi);
                                    else
                                        pt11.tag_Degeri = StringTable.GetString83();

                                    PLCTag ptt12 = (PLCTag)pt11.Clone();
                                    Tools.TCP_Only_Cominication.PLCTagList.Add(pt11);
                                    Tools.TCP_Only_Cominication.TagList_Tampon.Add(ptt12);
                                }
                            }
                            // Called once after all additions on the TCP link.
                            Tools.TCP_Only_Cominication.TagListi_YollamaListene_Yukle();
                            if (Tools.TagListGoruntuleme_dataGridView != null)
                            {
                                try
                                {
                                    Tools.TagListi_DataGridde_Goruntule_TCP(Tools.TagListGoruntuleme_dataGridView, true);
                                }
                                catch (Exception ex) { };
                            }
                        }
                        catch (Exception ex)
                        {
                        }
                        finally
                        {
                            // Clears the TCP pause on every path.
                            Tools.TCP_Only_Cominication.Timer_Tag_Gecici_Durdur = false;
                        }
                    }

                    string sonuc = StringTable.GetString63();

                    foreach (XmlNode vt in ndKomut.ChildNodes[2].ChildNodes)
                    {
                        _tagAdres = vt.ChildNodes[0].InnerText;

                        deger = Tools.TagList_Adres_To_Deger(_tagAdres);
                        if (deger != null)
                            sonuc = sonuc + StringTable.GetString390() + _tagAdres + StringTable.GetString391() + deger.ToString() + StringTable.GetString392();
                    }

                    // Filled the same way as the S7 branch.
                    cevap = sonuc;
                }
            }
            catch (Exception exk4tl06)
            {
                // The request fails and the channel answers it as refused.
                throw;
            }
            finally
            { }
        }
        /// <summary>
        /// Takes values pushed by another application. After the same password check and
        /// missing-tag addition as the request handler, it writes each value as k_PLC_e_Veri_Yaz
        /// does. The whole body sits in a try with an empty catch, so no error reaches
        /// Komut_Calistir, and the command is reported as handled even when nothing was written.
        /// </summary>
        void k_DigerUygulamalar_Tag_Deger_Gonderdi(XmlNode ndKomut)
        {
            try
            {
                if (
                    Tools.lisans_Durumu == Lisans_Durumu.Full_Lisanslı
                 || Tools.lisans_Durumu == Lisans_Durumu.Free
                 )
                {
                    // A wrong password returns before anything is added or written.
                    if (ndKomut.ChildNodes[1].InnerText.Trim() != Tools.Kanal_4_Uygulama_Sifresi) return;

                    string _tagAdres = StringTable.GetString63();
                    bool tekrarOkunsun = false;

                    foreach (XmlNode vt in ndKomut.ChildNodes[2].ChildNodes)
                    {
                        Tools.Bekleme(1);
                        _tagAdres = vt.ChildNodes[0].InnerText;
                        if (Tools.TagList_de_Var_mi(_tagAdres) == false)
                        {
                            tekrarOkunsun = true;
                            break;
                        }
                    }
                    if (tekrarOkunsun == true)
                    {
                        try
                        {
                            for (int b = 0; b < 300; b++)
                            {
                                // Same bounded wait for a running reload or pause before this
                                // handler pauses the S7 timer.
                                if (TagList_Yukleniyor == false && Tools.S71200.Timer_Tag_Gecici_Durdur == false)
                                {
                                    break;
                                }
                                System.Windows.Forms.Application.DoEvents();
                                Tools.Bekleme(100);
                            }
                            // Same pause handshake as the request handler.
                            Tools.S71200.Timer_Tag_Gecici_Durdur = true;
                            Tools.Bekleme(2000);
                            for (int b = 0; b < 300; b++)
                            {
                                System.Windows.Forms.Application.DoEvents();
                                if (Tools.S71200.Timer_Tag_Gecici_GeriBildirim_Durdu == true)
                                {
                                    break;
                                }
                                Tools.Bekleme(100);
                            }

                            foreach (XmlNode vt in ndKomut.ChildNodes[2].ChildNodes)
                            {
                                Tools.Bekleme(1);
                                _tagAdres = vt.ChildNodes[0].InnerText;
                                if (Tools.TagList_de_Var_mi(_tagAdres) == false)
                                {
                                    PLCTag pt11 = new PLCTag();
                                    // Same ID rule: current maximum plus 100, recomputed for each
                                    // tag added.
                                    pt11.tagID = Tools.TagList_Maks_TagID(Tools.S71200.PLCTagList) + 100;
                                    pt11.Aciklama = StringTable.GetString389() + _tagAdres;
                                    pt11.tagAdresi = _tagAdres;

                                    var atags = Tools.S71200.AdresCozumle(pt11.tagAdresi);
                                    if (atags == null) continue;

                                    if (Tools.veriTipi_BosDegeri(atags.veriTipi) != null)
                                        pt11.tag_Degeri = Tools.veriTipi_BosDegeri(atags.veriTipi);
                                    else
                                        pt11.tag_Degeri = StringTable.GetString83();

                                    PLCTag ptt12 = (PLCTag)pt11.Clone();
                                    Tools.S71200.PLCTagList.Add(pt11);
                                    Tools.S71200.TagList_Tampon.Add(ptt12);
                                }
                            }
                            // Called once after all additions, before any value is written.
                            Tools.S71200.RebuildDataBlocks();
                            if (Tools.TagListGoruntuleme_dataGridView != null)
                            {
                                try
                                {
                                    Tools.TagListi_DataGridde_Goruntule_S7(Tools.TagListGoruntuleme_dataGridView, true);
                                }
                                catch (Exception ex) { };
                            }
                        }
                        catch (Exception ex)
                        {
                        }
                        finally
                        {
                            Tools.S71200.Timer_Tag_Gecici_Durdur = false;
                        }
                    }

                    // Tags are added before the writes, so in offline mode a newly added address
                    // already has a list entry for its value to land in.
                    if (Tools.prg_CalismaTipi == Prg_Calisma_Tipi.Online_Calisma)
                    {
                        foreach (XmlNode vt in ndKomut.ChildNodes[2].ChildNodes)
                        {
                            string adr = vt.ChildNodes[0].InnerText;//Tag Adresi
                            object deger = vt.ChildNodes[1].InnerText;//Deger
                            Tools.S71200.DBWrite(adr, deger);
                        }
                    }
                    else if (Tools.prg_CalismaTipi == Prg_Calisma_Tipi.Offline_Calisma)
                    {
                        foreach (XmlNode vt in ndKomut.ChildNodes[2].ChildNodes)
                        {
                            string adr = vt.ChildNodes[0].InnerText;
                            object deger = vt.ChildNodes[1].InnerText;

                            // Offline, values go only into matching in-memory entries, matched by
                            // trimmed, lower-cased address.
                            var query = from item
                                        in Tools.S71200.PLCTagList
                                        where item.tagAdresi.Trim().ToLower() == adr.Trim().ToLower()
                                        select item;

                            foreach (PLCTag bsbitem in query)
                                bsbitem.tag_Degeri = deger;
                        }
                    }
                }

                // TCP counterpart, with the same order: password, missing-tag addition, then
                // writes.
                if (Tools.lisans_Durumu == Lisans_Durumu.Only_TCP)
                {
                    if (ndKomut.ChildNodes[1].InnerText.Trim() != Tools.Kanal_4_Uygulama_Sifresi) return;

                    string _tagAdres = StringTable.GetString63();
                    bool tekrarOkunsun = false;

                    foreach (XmlNode vt in ndKomut.ChildNodes[2].ChildNodes)
                    {
                        Tools.Bekleme(1);
                        _tagAdres = vt.ChildNodes[0].InnerText;
                        if (Tools.TagList_de_Var_mi(_tagAdres) == false)
                        {
                            tekrarOkunsun = true;
                            break;
                        }
                    }
                    if (tekrarOkunsun == true)
                    {
                        try
                        {
                            for (int b = 0; b < 300; b++)
                            {
                                // Same bounded wait on the TCP link's flags.
                                if (TagList_Yukleniyor == false && Tools.TCP_Only_Cominication.Timer_Tag_Gecici_Durdur == false)
                                {
                                    break;
                                }
                                System.Windows.Forms.Application.DoEvents();
                                Tools.Bekleme(100);
                            }
                            Tools.TCP_Only_Cominication.Timer_Tag_Gecici_Durdur = true;
                            Tools.Bekleme(2000);
                            for (int b = 0; b < 300; b++)
                            {
                                System.Windows.Forms.Application.DoEvents();
                                if (Tools.TCP_Only_Cominication.Timer_Tag_Gecici_GeriBildirim_Durdu == true)
                                {
                                    break;
                                }
                                Tools.Bekleme(100);
                            }

                            foreach (XmlNode vt in ndKomut.ChildNodes[2].ChildNodes)
                            {
                                Tools.Bekleme(1);
                                _tagAdres = vt.ChildNodes[0].InnerText;
                                if (Tools.TagList_de_Var_mi(_tagAdres) == false)
                                {
                                    PLCTag pt11 = new PLCTag();
                                    // Same ID rule, taken from the TCP link's list.
                                    pt11.tagID = Tools.TagList_Maks_TagID(Tools.TCP_Only_Cominication.PLCTagList) + 100;
                                    pt11.Aciklama = StringTable.GetString389() + _tagAdres;
                                    pt11.tagAdresi = _tagAdres;

                                    var atags = Tools.TCP_Only_Cominication.AdresCozumle(pt11.tagAdresi);
                                    if (atags == null) continue;

                                    if (Tools.veriTipi_BosDegeri(atags.veriTipi) != null)
                                        pt11.tag_Degeri = Tools.veriTipi_BosDegeri(atags.veriTipi);
                                    else
                                        pt11.tag_Degeri = StringTable.GetString83();

                                    PLCTag ptt12 = (PLCTag)pt11.Clone();
                                    Tools.TCP_Only_Cominication.PLCTagList.Add(pt11);
                                    Tools.TCP_Only_Cominication.TagList_Tampon.Add(ptt12);
                                }
                            }
                            // Called once after all additions on the TCP link, before the writes.
                            Tools.TCP_Only_Cominication.TagListi_YollamaListene_Yukle();
                            if (Tools.TagListGoruntuleme_dataGridView != null)
                            {
                                try
                                {
                                    Tools.TagListi_DataGridde_Goruntule_TCP(Tools.TagListGoruntuleme_dataGridView, true);
                                }
                                catch (Exception ex) { };
                            }
                        }
                        catch (Exception ex)
                        {
                        }
                        finally
                        {
                            // Clears the TCP pause on every path, so the writes below run with the
                            // timer free.
                            Tools.TCP_Only_Cominication.Timer_Tag_Gecici_Durdur = false;
                        }
                    }

                    // Online values go to the device through the TCP link; offline values only
                    // update matching list entries.
                    if (Tools.prg_CalismaTipi == Prg_Calisma_Tipi.Online_Calisma)
                    {
                        foreach (XmlNode vt in ndKomut.ChildNodes[2].ChildNodes)
                        {
                            string adr = vt.ChildNodes[0].InnerText;
                            object deger = vt.ChildNodes[1].InnerText;
                            Tools.TCP_Only_Cominication.DBWrite(adr, deger);
                        }
                    }
                    else if (Tools.prg_CalismaTipi == Prg_Calisma_Tipi.Offline_Calisma)
                    {
                        foreach (XmlNode vt in ndKomut.ChildNodes[2].ChildNodes)
                        {
                            string adr = vt.ChildNodes[0].InnerText;
                            object deger = vt.ChildNodes[1].InnerText;

                            var query = from item
                                        in Tools.TCP_Only_Cominication.PLCTagList
                                        where item.tagAdresi.Trim().ToLower() == adr.Trim().ToLower()
                                        select item;

                            foreach (PLCTag bsbitem in query)
                                bsbitem.tag_Degeri = deger;
                        }
                    }
                }
            }
            catch (Exception exk4tl06)
            {
            }
        }
    }
}
