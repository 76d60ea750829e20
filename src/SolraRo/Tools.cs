/*
 * Static state and helpers shared across the program: connection objects, settings, UI references,
 * machine-bound activation, settings-file reading and writing, process control, byte conversion
 * for PLC data, address parsing and tag-grid display. AyarVerileriniYukle and Activasyon_Kontrol
 * read values from files and write them into AnaForm controls, so AnaForm must be assigned before
 * either runs. Settings files go through TxtDosyasiOku, which can restore a file from a backup
 * copy, and through TxtDosyaYaz, which writes a temporary file, swaps it in and rotates four
 * backup generations. The tag helpers pick S71200 or TCP_Only_Cominication according to
 * lisans_Durumu, so that field and the matching connection must be set first. Every wait spins on
 * Application.DoEvents, so UI events can run in the middle of these calls.
 */
using Localization;
using Microsoft.Win32;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.DirectoryServices;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace SolraRo
{
    public class Tools
    {
        public static List<VeriGrubu> vgList = new List<VeriGrubu>();
        /// <summary>
        /// Linux by default. HDD_ID_Listesi and Linux_Windows_DosyaYolu branch on this value. Any
        /// value other than Linux or Windows makes HDD_ID_Listesi return an empty array and makes
        /// Linux_Windows_DosyaYolu return the StringTable.GetString63 value.
        /// </summary>
        public static isletim_Sistemi isletimSistemi = isletim_Sistemi.Linux;
        public static KriptoSinifi Crypto = new KriptoSinifi();
        /// <summary>
        /// In the tag lookups below, S71200 serves the Full_Lisanslı and Free license states and
        /// TCP_Only_Cominication serves Only_TCP. AyarVerileriniYukle copies the poll interval into
        /// whichever of them is non-null.
        /// </summary>
        public static S7Haberlesme S71200;
        public static TCP_Only_Haberlesme TCP_Only_Cominication;
        public static HMI_TCP_IP_Baglanti HMI_Baglanti;

        /// <summary>
        /// Overwritten from the settings file in AyarVerileriniYukle, then split on '.' into four
        /// UI text boxes.
        /// </summary>
        public static string plcIpAdresi = StringTable.GetString465();
        /// <summary>
        /// AyarVerileriniYukle overwrites this with the local address that NetworkSinifi reports;
        /// it is never read from the settings file.
        /// </summary>
        public static string hmiIpAdresi = StringTable.GetString466();
        /// <summary>
        /// Stays at 8000 when the settings value cannot be parsed. AyarVerileriniYukle uses
        /// Convert.ToInt16, so a stored port such as 40000 overflows and this default is kept.
        /// </summary>
        public static int Connect_TCP_Port = 8000;
        public static Lisans_Durumu Connect_License_Status = Lisans_Durumu.Full_Lisanslı;
        public static Int16 rack = 0;
        public static Int16 slot = 0;
        /// <summary>
        /// Restored from the settings child at position 8. Any parse failure falls back to
        /// Online_Calisma.
        /// </summary>
        public static Prg_Calisma_Tipi prg_CalismaTipi = Prg_Calisma_Tipi.Online_Calisma;
        public static Komut komut = new Komut();
        /// <summary>
        /// Must be assigned before AyarVerileriniYukle runs, or before an activation check gets
        /// past the disk match, because both write directly to its controls.
        /// </summary>
        public static anaForm AnaForm = null;

        public static bool Tum_Degerleri_HMI_a_Yolla = false;
        public static bool TagListi_Tekrar_iste = false;
        public static int komutKanalPORT = 5000;
        /// <summary>
        /// AyarVerileriniYukle parses this with Convert.ToInt16 and copies it into the
        /// PLC_Baglanti_Hizi of each existing connection object.
        /// </summary>
        public static int PLC_den_Veri_Alma_Hizi = 100;//haberleşme arası boşluk

        /// <summary>
        /// The list of disk IDs that Activasyon_Kontrol scans. When it is null, the scan finds
        /// nothing and the check ends with the activation-failure message.
        /// </summary>
        public static string[] Alinan_HDD_ID_Listesi;
        /// <summary>
        /// Activasyon_Kontrol overwrites this with the key stored in the activation file. Its
        /// length must equal the two-digit count held at positions 900–901 of the checked text.
        /// </summary>
        public static string secili_HDD = StringTable.GetString63();
        public static string A_Code = StringTable.GetString63();

        public static int aktifHiz = 0;

        //Özel dosya Yolları/////////
        public static string SifreliDosya_DosyaYolu = StringTable.GetString63();
        /// <summary>
        /// Each path is Application.StartupPath plus a StringTable suffix, so it resolves against
        /// the executable's folder regardless of the working directory.
        /// </summary>
        public static string prgCnfgAyar_DosyaYolu = Application.StartupPath + StringTable.GetString80();
        public static string Activation_Ayar_DosyaYolu = Application.StartupPath + StringTable.GetString467();
        public static string xml_VT_DosyaYolu = Application.StartupPath + StringTable.GetString468();
        public static string Kanal_4_Uygulama_Sifresi = StringTable.GetString469();

        /// <summary>
        /// The grid that the two tag-list display methods use when they are passed null; if this is
        /// also null they return without drawing.
        /// </summary>
        public static DataGridView TagListGoruntuleme_dataGridView = null;
        public static ArrayList MesajListesi = new ArrayList();
        public static ListBox listBox_Alarm = null;

        public static List<Form> AcikFormlar = new List<Form>();

        /// <summary>
        /// Decides which connection's tag list the lookup helpers use. It also decides which
        /// character positions Activasyon_Kontrol compares against the stored key.
        /// </summary>
        public static Lisans_Durumu lisans_Durumu = Lisans_Durumu.Full_Lisanslı;
        //Güvenlik Bölümü////
        public static string HDD_ID_1 = StringTable.GetString470();
        public static string HDD_ID_2 = StringTable.GetString471();
        public static string HDD_ID_USB = StringTable.GetString472();

        /// <summary>
        /// Incremented on every TxtDosyaYaz call and added to the first random temp-file suffix.
        /// Two writes started in the same millisecond get the same Random seed, so this counter
        /// keeps their temp names apart.
        /// </summary>
        private static int uv = 0;
        /// <summary>
        /// Busy flag for the two tag-grid display methods. Each waits, pumping messages, until the
        /// flag is false, then sets it and clears it again in finally. An early return or an
        /// exception therefore still releases it.
        /// </summary>
        public static bool dgw_Mesgul = false;



        /// <summary>
        /// Returns one ID string per disk. On Linux, each entry is the name of a file in the
        /// StringTable.GetString417 directory, cut at its first '-'. On Windows, each entry is the
        /// serial number from Win_HDD_info. Both branches fill diskIDList, which is copied into a
        /// fresh array at the end.
        /// </summary>
        public static string[] HDD_ID_Listesi()
        {
            string[] ttl = null;

            ArrayList diskFullNameList = new ArrayList();
            ArrayList diskIDList = new ArrayList();

            if (isletimSistemi == isletim_Sistemi.Linux)
            {
                diskFullNameList.Clear();

                string path = StringTable.GetString417();
                // A machine without this directory lists no disks.
                string[] files = System.IO.Directory.Exists(path) ? System.IO.Directory.GetFiles(path) : new string[0];
                for (int i = 0; i < files.Length; i++)
                {
                    diskFullNameList.Add(files[i]);
                }

                diskIDList.Clear();

                string tps1 = StringTable.GetString63();
                string tps2 = StringTable.GetString63();
                for (int i = 0; i < diskFullNameList.Count; i++)
                {
                    tps1 = StringTable.GetString63();

                    // Walks the path backwards until it reaches the StringTable.GetString418
                    // character, collecting the file name in reverse. A name ab is collected here
                    // as ba and put back in order by the reversal below.
                    for (int j = diskFullNameList[i].ToString().Length - 1; j >= 0; j--)
                    {
                        if (diskFullNameList[i].ToString()[j].ToString() == StringTable.GetString418())
                            break;
                        tps1 += diskFullNameList[i].ToString()[j].ToString();
                    }//for (int j = diskFullNameList[i].ToString().Length - 1; j >= 0; j--)

                    // Entries whose collected name trims to the StringTable.GetString63 value are
                    // skipped and add no ID.
                    if (tps1.Trim() == StringTable.GetString63())
                        continue;

                    char[] cr = tps1.ToCharArray();
                    Array.Reverse(cr);
                    tps1 = StringTable.GetString63();
                    for (int t = 0; t < cr.Length; t++)
                        tps1 += cr[t].ToString();

                    tps2 = tps1;
                    try
                    {
                        // Keeps only the text before the first '-': a file named abc-123-x yields
                        // abc, and a name without '-' is kept whole.
                        tps1 = tps2.Split('-')[0];
                    }
                    catch (Exception) { }

                    diskIDList.Add(tps1.Trim());//HDD id tespiti
                }
            }
            else if (isletimSistemi == isletim_Sistemi.Windows)
            {
                // On Windows the array holds WMI serial numbers in query order, with no trimming
                // or cutting.
                List<Win_HardDrive> listHDD = Win_HDD_info();

                diskIDList.Clear();
                ttl = new string[listHDD.Count];

                for (int i = 0; i < listHDD.Count; i++)
                {
                    diskIDList.Add(listHDD[i].SerialNo);
                }//for (int i = 0; i < listHDD.Count; i++)

            }//else if (isletimSistemi == isletim_Sistemi.Windows)


            ttl = new string[diskIDList.Count];
            for (int i = 0; i < diskIDList.Count; i++)
            {
                ttl[i] = diskIDList[i].ToString();
            }//for (int i = 0; i < diskIDList.Count; i++)


            return ttl;
        }//public static string[] HDD_ID_Listesi()



        /// <summary>
        /// Runs the StringTable.GetString419 WMI query and builds one Win_HardDrive per returned
        /// object. Each of the four properties is read through ToString, so a null property throws
        /// and the catch skips that drive. Only drives whose four properties all read without error
        /// are returned. The using blocks dispose the searcher and the result collection.
        /// </summary>
        public static List<Win_HardDrive> Win_HDD_info()
        {
            List<Win_HardDrive> infos = new List<Win_HardDrive>();
            using (ManagementObjectSearcher mos = new ManagementObjectSearcher
                (StringTable.GetString419()))
            using (ManagementObjectCollection moc = mos.Get())
            foreach (ManagementObject mo in moc)
            {
                Win_HardDrive hdd = new Win_HardDrive();
                try
                {
                    hdd.Model = mo[StringTable.GetString420()].ToString();                                  //Model Number
                    hdd.InterfaceType = mo[StringTable.GetString421()].ToString();                  //Interface Type
                    hdd.Caption = mo[StringTable.GetString422()].ToString();                              //Caption = Drive letter = Model
                    hdd.SerialNo = mo.GetPropertyValue(StringTable.GetString423()).ToString();          //Serial Number
                }
                catch (Exception) { continue; }
                if (hdd.SerialNo != null)
                    infos.Add(hdd);
            }
            return infos;
        }


        /// <summary>
        /// Decides whether this machine holds a valid activation. It loads the stored disk key and
        /// code from the activation file and requires one listed disk ID to contain the key. It
        /// then takes the text Crypto.Coz returns for the code and checks the key's characters at
        /// fixed positions in that text. Positions are 10 apart and start at 50 for Full_Lisanslı,
        /// at 50 and then 55 for Only_TCP, and at 60 for Free. Every failure shows a message box
        /// and returns false.
        /// </summary>
        public static bool Activasyon_Kontrol(string[] Alinan_HDD_ID_Listesi)
        {

            secili_HDD = prgCnfgAyarAl(StringTable.GetString424(), Activation_Ayar_DosyaYolu).ToString();

            bool ok = false;

            if (Tools.Alinan_HDD_ID_Listesi != null)
            {
                for (int i = 0; i < Tools.Alinan_HDD_ID_Listesi.Length; i++)
                {
                    if (HDD_ID_1.Trim() == StringTable.GetString63() || HDD_ID_2.Trim() == StringTable.GetString63() || HDD_ID_USB.Trim() == StringTable.GetString63())
                        break;
                    // Only containment is required: a listed ID such as XYZ123-ABC matches a
                    // stored key 123. The first match ends the scan.
                    if (Tools.Alinan_HDD_ID_Listesi[i].IndexOf(secili_HDD) > -1)//HDD ID bilgisi kontrol edilirken (Kararlaştırdığım) kısa yolu kullandım. Cihaz Neyini kaybaderse kaybetsin ID si yanlış olursa diye
                    {
                        ok = true;
                        break;
                    }
                }//for (int i = 0; i < Alinan_HDD_ID_Listesi.Length ; i++)
            }//if (Tools.Alinan_HDD_ID_Listesi != null)



            if (ok)
            {
                // Only reached after a disk matched. The key and code are shown on AnaForm before
                // they are validated, so the user sees them even when a later check fails.
                A_Code = prgCnfgAyarAl(StringTable.GetString125(), Activation_Ayar_DosyaYolu).ToString();//Cihaz şifresi alındı

                AnaForm.textBox_Anahtar.Text = secili_HDD;
                AnaForm.textBox_AktivasyonCode.Text = A_Code;

                if (A_Code.Trim() == StringTable.GetString63() || secili_HDD.Trim() == StringTable.GetString63())
                    return false;

                // Crypto.Coz receives the code along with the StringTable.GetString118 and
                // GetString119 values. Everything below depends on the returned text being exactly
                // 1000 characters long.
                string cz = Crypto.Coz(A_Code, StringTable.GetString118(), StringTable.GetString119());

                if (cz.Length != 1000)//1000 ile kaydederken sinirlandirildi
                {
                    MessageBox.Show(StringTable.GetString120(), StringTable.GetString111(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }


                // Characters 900 and 901 hold the key length as two decimal digits. For a key AB12
                // they must read 04, which Convert.ToInt32 turns into 4; text that is not a number
                // falls into the catch below.
                string lengthStr = "" + cz[900].ToString() + cz[901].ToString();

                int lengthINT = 0;

                try
                {
                    lengthINT = Convert.ToInt32(lengthStr);
                }
                catch (Exception)
                {
                    MessageBox.Show(StringTable.GetString121(), StringTable.GetString111(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }


                // Since this length equals secili_HDD.Length, each loop below visits exactly one
                // position per key character.
                if (lengthINT != secili_HDD.Length)
                {
                    MessageBox.Show(StringTable.GetString122(), StringTable.GetString111(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }


                int index_secili_HDD = 0;

                bool acikLisansMevcut = true;

                if (Tools.lisans_Durumu == Lisans_Durumu.Full_Lisanslı || Tools.lisans_Durumu == Lisans_Durumu.Only_TCP)
                {
                    // Key character k is compared with cz[50 + 10k]. For the key AB12 that means
                    // cz[50], cz[60], cz[70] and cz[80] must be A, B, 1 and 2.
                    for (int i = 50; i < 50 + lengthINT * 10; i = i + 10)
                    {
                        if (cz[i] != secili_HDD[index_secili_HDD])
                        {
                            // A mismatch under Full_Lisanslı ends the check at once. Under
                            // Only_TCP it breaks out with acikLisansMevcut still true, so the
                            // 55-based layout below is tried instead.
                            if (Tools.lisans_Durumu == Lisans_Durumu.Full_Lisanslı)
                            {
                                MessageBox.Show(StringTable.GetString123(), StringTable.GetString111(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                            }
                            else if (Tools.lisans_Durumu == Lisans_Durumu.Only_TCP)
                            {
                                acikLisansMevcut = true;
                                break;
                            }
                        }//if (cz[i] != secili_HDD[index_secili_HDD])

                        // Cleared after each matching character, so it ends false only when the
                        // loop ran at least once and never broke. In that case every character
                        // matched and the method returns true.
                        acikLisansMevcut = false;
                        index_secili_HDD++;
                    }//for (int i = 50; i < 50 + lengthINT * 10; i = i + 10)

                    if (!acikLisansMevcut)
                        return true;
                }//if (Tools.lisans_Durumu == Lisans_Durumu.Full_Lisanslı || Tools.lisans_Durumu == Lisans_Durumu.Only_TCP)

                // Second layout for Only_TCP, at positions 55, 65, 75 and so on. index_secili_HDD
                // carries on from where the first loop stopped, which is 0 when the very first
                // character already differed.
                if (Tools.lisans_Durumu == Lisans_Durumu.Only_TCP && acikLisansMevcut)
                {
                    for (int i = 55; i < 55 + lengthINT * 10; i = i + 10)
                    {
                        if (cz[i] != secili_HDD[index_secili_HDD])
                        {
                            MessageBox.Show(StringTable.GetString123(), StringTable.GetString111(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;

                        }//if (cz[i] != secili_HDD[index_secili_HDD])
                        index_secili_HDD++;
                    }//for (int i = 55; i < 55 + lengthINT * 10; i = i + 10)
                    return true;
                }//if (Tools.lisans_Durumu == Lisans_Durumu.Only_TCP)

                // Free license: positions 60, 70, 80 and so on must all match the key, with no
                // fallback layout.
                if (Tools.lisans_Durumu == Lisans_Durumu.Free)
                {
                    for (int i = 60; i < 60 + lengthINT * 10; i = i + 10)
                    {
                        if (cz[i] != secili_HDD[index_secili_HDD])
                        {
                            MessageBox.Show(StringTable.GetString123(), StringTable.GetString111(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }//if (cz[i] != secili_HDD[index_secili_HDD])
                        index_secili_HDD++;
                    }//for (int i = 60; i < 60 + lengthINT * 10; i = i + 10)
                    return true;
                }//if (Tools.lisans_Durumu == Lisans_Durumu.Free)



            }//if (ok)
            else
            {
                MessageBox.Show(StringTable.GetString425(), StringTable.GetString111(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Reached when no branch above returned, for example when lisans_Durumu is none of
            // Full_Lisanslı, Only_TCP or Free.
            return false;
        }//public static bool Activasyon_Kontrol(string[] Alinan_HDD_ID_Listesi)

        /// <summary>
        /// Loads connection settings by name from prgCnfgAyar_DosyaYolu into the static fields and
        /// mirrors them onto AnaForm. Only the port, license status and run mode are guarded. The
        /// rack, slot, command port and poll interval reads throw on a missing file or a
        /// non-numeric value, leaving every later field unchanged. The poll interval is also pushed
        /// into whichever connection objects exist.
        /// </summary>
        public static void AyarVerileriniYukle()
        {
            plcIpAdresi = prgCnfgAyarAl(StringTable.GetString385(), prgCnfgAyar_DosyaYolu).ToString();
            try
            {
                Connect_TCP_Port = Convert.ToInt16(prgCnfgAyarAl(StringTable.GetString426(), prgCnfgAyar_DosyaYolu).ToString());
                // Shares the try block with the port, so a port that fails to parse also leaves
                // Connect_License_Status at its previous value.
                Connect_License_Status = (Lisans_Durumu)Convert.ToInt32(prgCnfgAyarAl(StringTable.GetString75(), prgCnfgAyar_DosyaYolu).ToString());
            }
            catch { }

            NetworkSinifi network = new NetworkSinifi();
            bool baglantiVarMi = false;
            // The HMI address comes from this machine's own interfaces as NetworkSinifi reports
            // them for NetworkInterfaceType.Unknown. No saved value is consulted.
            hmiIpAdresi = network.Local_IP_Adresim(ref baglantiVarMi, System.Net.NetworkInformation.NetworkInterfaceType.Unknown);
            rack = Convert.ToInt16(prgCnfgAyarAl(StringTable.GetString387(), prgCnfgAyar_DosyaYolu).ToString());
            slot = Convert.ToInt16(prgCnfgAyarAl(StringTable.GetString388(), prgCnfgAyar_DosyaYolu).ToString());
            komutKanalPORT = Convert.ToInt32(prgCnfgAyarAl(StringTable.GetString89(), prgCnfgAyar_DosyaYolu).ToString());
            PLC_den_Veri_Alma_Hizi = Convert.ToInt16(prgCnfgAyarAl(StringTable.GetString427(), prgCnfgAyar_DosyaYolu).ToString());
            try
            {
                // Read by position, not by name: the ninth child of the root element. A missing
                // child makes ChildNodes return null, and that lands in the catch just like a bad
                // number.
                prg_CalismaTipi = (Prg_Calisma_Tipi)Convert.ToInt32(prgCnfgAyarAl(8, prgCnfgAyar_DosyaYolu).ToString());
            }
            catch (Exception) { prg_CalismaTipi = Prg_Calisma_Tipi.Online_Calisma; }

            // The shared numeric control shows the rack under Full_Lisanslı and Free, and the TCP
            // port under Only_TCP. Assigning a value outside the control's Minimum–Maximum range
            // throws ArgumentOutOfRangeException.
            if (Tools.lisans_Durumu == Lisans_Durumu.Full_Lisanslı || Tools.lisans_Durumu == Lisans_Durumu.Free)
                AnaForm.numericUpDown_Rack_or_TCP_Port.Value = rack;

            if (Tools.lisans_Durumu == Lisans_Durumu.Only_TCP)
                AnaForm.numericUpDown_Rack_or_TCP_Port.Value = Connect_TCP_Port;

            AnaForm.numericUpDown_Slot.Value = slot;
            AnaForm.numericUpDown_PLC_den_Veri_Alma_Hizi.Value = PLC_den_Veri_Alma_Hizi;

            // The run-mode radio buttons are set only once at least one connection object exists.
            if (S71200 != null || TCP_Only_Cominication != null)
            {
                if (prg_CalismaTipi == Prg_Calisma_Tipi.Online_Calisma)
                    AnaForm.radioButton_Online.Checked = true;
                else if (prg_CalismaTipi == Prg_Calisma_Tipi.Offline_Calisma)
                    AnaForm.radioButton_Offline.Checked = true;
            }

            if (S71200 != null)
                S71200.PLC_Baglanti_Hizi = PLC_den_Veri_Alma_Hizi;

            if (TCP_Only_Cominication != null)
                TCP_Only_Cominication.PLC_Baglanti_Hizi = PLC_den_Veri_Alma_Hizi;

            AnaForm.numericUpDown_KanalKomutPort.Value = komutKanalPORT;

            // An address with fewer than four dot-separated parts blanks all four boxes with the
            // StringTable.GetString63 value. Parts beyond the fourth are dropped, so 10.0.0.5.7
            // shows as 10, 0, 0 and 5.
            string[] IP = plcIpAdresi.Split('.');

            if (IP.Length < 4)
            {
                AnaForm.textBox_COM_IP_1.Text = AnaForm.textBox_COM_IP_2.Text = AnaForm.textBox_COM_3.Text = AnaForm.textBox_COM_IP_4.Text = StringTable.GetString63();
            }
            else
            {
                AnaForm.textBox_COM_IP_1.Text = IP[0];
                AnaForm.textBox_COM_IP_2.Text = IP[1];
                AnaForm.textBox_COM_3.Text = IP[2];
                AnaForm.textBox_COM_IP_4.Text = IP[3];
            }


            string[] IP2 = hmiIpAdresi.Split('.');

            if (IP2.Length < 4)
            {
                AnaForm.textBox_HMI_IP_1.Text = AnaForm.textBox_HMI_IP_2.Text = AnaForm.textBox_HMI_IP_3.Text = AnaForm.textBox_HMI_IP_4.Text = StringTable.GetString63();
            }
            else
            {
                AnaForm.textBox_HMI_IP_1.Text = IP2[0];
                AnaForm.textBox_HMI_IP_2.Text = IP2[1];
                AnaForm.textBox_HMI_IP_3.Text = IP2[2];
                AnaForm.textBox_HMI_IP_4.Text = IP2[3];
            }


        }//public static void AyarVerileriniYukle()




        /// <summary>
        /// Selects the first row whose secilecekSatirinSutunAdi cell, compared as text, equals the
        /// number; 42 matches a cell holding 42 or "42". It then focuses the grid and makes that
        /// row's secimeYardimciHucre cell current. No match leaves the grid untouched. A row whose
        /// compared cell is null throws on ToString.
        /// </summary>
        public static void DataGrid_SecimYap(DataGridView d, int secilecekSatirDegeri, string secimeYardimciHucre = "ID", string secilecekSatirinSutunAdi = "ID")
        {
            foreach (DataGridViewRow satir in d.Rows)
            {
                if (satir.Cells[secilecekSatirinSutunAdi].Value.ToString() == secilecekSatirDegeri.ToString())
                {
                    satir.Selected = true;
                    d.Select();
                    d.CurrentCell = satir.Cells[secimeYardimciHucre];
                    break;
                }
            }//foreach (DataGridViewRow satir in d.Rows)
        }//public static void DataGrid_SecimYap()


        /// <summary>
        /// Restores a selection after a deletion. All rows and first cells are cleared first. Index
        /// 0 picks the first row, an index at or past the end picks the last row, and any other
        /// index picks that row. In CellSelect mode the row's first cell is selected too. With 5
        /// rows left after deleting index 5, row 4 is chosen. An empty grid is left as is, and a
        /// negative index throws on the row lookup.
        /// </summary>
        public static void DataGrid_Silme_Sonra_Eleman_Secimi(int seciliEleman_index, DataGridView d)
        {
            foreach (DataGridViewRow satir in d.Rows)
            {
                satir.Selected = false;
                if (satir.Cells.Count != 0)
                    satir.Cells[0].Selected = false;
            }


            if (seciliEleman_index == 0 && d.Rows.Count > 0)
            {
                d.Rows[0].Selected = true;

                if (d.SelectionMode == DataGridViewSelectionMode.CellSelect)
                    if (d.Rows[0].Cells.Count != 0)
                        d.Rows[0].Cells[0].Selected = true;

                d.Select();
            }
            else if (seciliEleman_index >= d.Rows.Count && d.Rows.Count > 0)
            {
                d.Rows[d.Rows.Count - 1].Selected = true;

                if (d.SelectionMode == DataGridViewSelectionMode.CellSelect)
                    if (d.Rows[d.Rows.Count - 1].Cells.Count != 0)
                        d.Rows[d.Rows.Count - 1].Cells[0].Selected = true;

                d.Select();
            }
            else if (d.Rows.Count > 0)
            {
                d.Rows[seciliEleman_index].Selected = true;

                if (d.SelectionMode == DataGridViewSelectionMode.CellSelect)
                    if (d.Rows[seciliEleman_index].Cells.Count != 0)
                        d.Rows[seciliEleman_index].Cells[0].Selected = true;

                d.Select();
            }

        }//public static void DataGrid_Silme_Sonra_Eleman_Secimi(int seciliEleman_index)


        /// <summary>
        /// Clears the selection, then selects only an index inside 0..Rows.Count-1; anything else,
        /// including negatives, leaves nothing selected. The first visible cell becomes current,
        /// because setting CurrentCell to a hidden cell throws.
        /// </summary>
        public static void DataGrid_Basit_Eleman_Secimi(int seciliEleman_index, DataGridView d)
        {
            foreach (DataGridViewRow satir in d.Rows)
            {
                satir.Selected = false;
                if (satir.Cells.Count != 0)
                    satir.Cells[0].Selected = false;
            }

            if (seciliEleman_index >= 0 && seciliEleman_index < d.Rows.Count)
            {
                d.Rows[seciliEleman_index].Selected = true;


                if (d.SelectionMode == DataGridViewSelectionMode.CellSelect)
                    if (d.Rows[seciliEleman_index].Cells.Count != 0)
                    {
                        for (int i = 0; i < d.Rows[seciliEleman_index].Cells.Count; i++)
                        {
                            if (d.Rows[seciliEleman_index].Cells[i].Visible == true)
                            {
                                d.Rows[seciliEleman_index].Cells[i].Selected = true;
                                d.Select();
                                d.CurrentCell = d.Rows[seciliEleman_index].Cells[i];
                                break;
                            }
                        }
                    }//if (d.Rows[seciliEleman_index].Cells.Count != 0)



                if (d.SelectionMode == DataGridViewSelectionMode.FullRowSelect)
                {
                    for (int i = 0; i < d.Rows[seciliEleman_index].Cells.Count; i++)
                    {
                        if (d.Rows[seciliEleman_index].Cells[i].Visible == true)
                        {
                            d.Rows[seciliEleman_index].Cells[i].Selected = true;
                            d.Select();
                            d.CurrentCell = d.Rows[seciliEleman_index].Cells[i];
                            break;
                        }//if (d.Rows[seciliEleman_index].Cells[i].Visible)
                    }
                }//if (d.SelectionMode == DataGridViewSelectionMode.FullRowSelect)


                d.Select();

            }

        }//public static void DataGrid_Basit_Eleman_Secimi(int seciliEleman_index, DataGridView d)


        /// <summary>
        /// Guard before a delete. An empty grid, or one with no fully selected row, shows a message
        /// and returns false. Otherwise an OK/Cancel warning appears with Cancel as the default
        /// button (Button2), and only OK returns true.
        /// </summary>
        public static bool DataGrid_SilmeKontrolu(DataGridView d)
        {
            if (d.Rows.Count == 0)
            {
                MessageBox.Show(StringTable.GetString428());
                return false;
            }
            else if (d.SelectedRows.Count == 0)
            {
                MessageBox.Show(StringTable.GetString429());
                return false;
            }
            else
            {
                DialogResult d2 = MessageBox.Show(StringTable.GetString430(), StringTable.GetString431(), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (d2 == DialogResult.Cancel) return false;
                else return true;
            }
        }//public static bool DataGrid_SilmeKontrolu(DataGridView d)


        /// <summary>
        /// The same two guards as DataGrid_SilmeKontrolu, without the confirmation dialog.
        /// </summary>
        public static bool DataGrid_DegistirmeKontrolu(DataGridView d)
        {
            if (d.Rows.Count == 0)
            {
                MessageBox.Show(StringTable.GetString428());
                return false;
            }
            else if (d.SelectedRows.Count == 0)
            {
                MessageBox.Show(StringTable.GetString429());
                return false;
            }
            else
                return true;
        }//public static bool DataGrid_DegistirmeKontrolu(DataGridView d)


        /// <summary>
        /// Starts a program and passes arguments only when arguman differs from the
        /// StringTable.GetString63 value; without arguments it also shows the started process's
        /// name. Any exception, such as a missing file, yields false.
        /// </summary>
        public static bool ProgramCalistir(string programAdi, string arguman = "")
        {

            try
            {
                if (arguman == StringTable.GetString63())
                {
                    Process p = Process.Start(programAdi);
                    MessageBox.Show(p.ProcessName);
                }
                else
                    Process.Start(programAdi, arguman);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }


        /// <summary>
        /// Kills only the first running process whose name matches exactly, then blocks until that
        /// process has exited. Process names carry no extension. Returns false when nothing
        /// matches; a failure inside Kill is not caught.
        /// </summary>
        public static bool ProgramKapat(string programAdi)
        {
            Process[] calistirilabilirX = Process.GetProcesses();

            foreach (Process item in calistirilabilirX)
            {

                if (item.ProcessName == programAdi)
                {
                    item.Kill();
                    item.WaitForExit();

                    return true;
                }//if (item.ProcessName == programAdi)

            }//foreach (Process item in calistirilabilirX)

            return false;
        }


        /// <summary>
        /// Matches on both name and Id, so a reused Id that now belongs to a different program is
        /// not killed.
        /// </summary>
        public static bool ProgramKapat(Process program)
        {
            Process[] calistirilabilirX = Process.GetProcesses();

            foreach (Process item in calistirilabilirX)
            {

                if (item.ProcessName == program.ProcessName && item.Id == program.Id)
                {
                    item.Kill();
                    item.WaitForExit();

                    return true;
                }//if (item.ProcessName == program.ProcessName && item.Id == program.Id)

            }//foreach (Process item in calistirilabilirX)

            return false;
        }


        /// <summary>
        /// Returns one entry per running process: its name when sadeceNameYolla is true, otherwise
        /// the Process object itself.
        /// </summary>
        public static ArrayList CalisanProgramlarinListesi(bool sadeceNameYolla = true)
        {
            ArrayList liste = new ArrayList();

            Process[] calistirilabilirler = Process.GetProcesses();

            foreach (Process item in calistirilabilirler)
            {
                if (sadeceNameYolla)
                    liste.Add(item.ProcessName);
                else
                    liste.Add(item);
            }//foreach (Process item in calistirilabilirler)


            return liste;

        }//public static ArrayList CalisanProgramlarinListesi()



        /// <summary>
        /// Guesses whether another copy of this program is running. Every process whose name
        /// contains this executable's name counts, except one named that name plus the
        /// StringTable.GetString432 suffix. The current process normally counts itself, so a count
        /// above 1 means another match exists. Containment also catches unrelated names: for App,
        /// processes App and App2 give a count of 2.
        /// </summary>
        public static bool programCalisiyorMu()
        {
            int benzer = -1;
            int sayac = 0;
            string ana_AppNAme = Path.GetFileNameWithoutExtension(Application.ExecutablePath);

            ArrayList liste = Tools.CalisanProgramlarinListesi();

            foreach (object item in liste)
            {

                if (item.ToString() == ana_AppNAme + StringTable.GetString432())//runtime
                    continue;

                benzer = item.ToString().IndexOf(ana_AppNAme);

                if (benzer == -1)
                    continue;
                else
                {
                    sayac++;
                }
            }//foreach (object item in liste)

            if (sayac > 1)
            {
                return true;
            }
            else
                return false;


        }//public static bool programCalisiyorMu()


        /// <summary>
        /// Bit i of the result is bit i of the byte, counted from the least significant, so 0x05
        /// gives true, false, true, followed by five false.
        /// </summary>
        public static bool[] deneme(byte veri)
        {
            byte[] by = { veri };

            bool[] sonuc = new bool[8];

            var ba = new BitArray(by);

            for (int i = 0; i < 8; i++)
            {
                sonuc[i] = ba[i];
            }
            return sonuc;
        }//deneme



        /// <summary>
        /// Same order as deneme and the inverse of BitToByte: 0x80 sets only result[7].
        /// </summary>
        public static bool[] ByteToBit(byte veri)
        {
            byte[] by = { veri };

            bool[] sonuc = new bool[8];

            var ba = new BitArray(by);

            for (int i = 0; i < 8; i++)
            {
                sonuc[i] = ba[i];
            }
            return sonuc;
        }//ByteToBit


        /// <summary>
        /// Needs exactly eight flags in low-bit-first order: true followed by six false and a final
        /// true gives 0x81. Any other length throws ArgumentException with the
        /// StringTable.GetString433 text.
        /// </summary>
        public static byte BitToByte(bool[] bitler)
        {
            if (bitler.Length != 8)
            {
                throw new ArgumentException(StringTable.GetString433());
            }

            var arr = new BitArray(bitler);
            byte[] bytes = new byte[1];
            arr.CopyTo(bytes, 0);

            return bytes[0];
        }//Bits [] to byte

        /// <summary>
        /// Same eight-flag input and bit order as BitToByte, but the result is read back as a
        /// signed byte, so flag 7 makes it negative.
        /// </summary>
        public static sbyte BitTo_small_Short(bool[] bitler)
        {
            if (bitler.Length != 8)
            {
                throw new ArgumentException(StringTable.GetString433());
            }

            var arr = new BitArray(bitler);
            sbyte[] bytes = new sbyte[1];
            arr.CopyTo(bytes, 0);

            return bytes[0];
        }//BitTo_small_Short


        /// <summary>
        /// BitConverter returns bytes in host order. On a little-endian host the reversal puts the
        /// most significant byte first, so 0x01020304 becomes 01 02 03 04.
        /// </summary>
        public static byte[] IntToByte(int value)
        {
            byte[] bVal = BitConverter.GetBytes(value);
            Array.Reverse(bVal);  // PLC Big Endian
            return bVal;
        }

        /// <summary>
        /// Same reversal for an unsigned 32-bit value: 0xA0000001 becomes A0 00 00 01 on a
        /// little-endian host.
        /// </summary>
        public static byte[] UIntToByte(UInt32 value)
        {
            var bVal = BitConverter.GetBytes(value);
            Array.Reverse(bVal);  // PLC Big Endian
            return bVal;
        }

        /// <summary>
        /// 16-bit version: 0x1234 becomes 12 34 on a little-endian host.
        /// </summary>
        public static byte[] ShortToByte(short value)
        {
            var bVal = BitConverter.GetBytes(value);
            Array.Reverse(bVal);  // PLC Big Endian
            return bVal;
        }

        /// <summary>
        /// Unsigned 16-bit version with the same two-byte reversal.
        /// </summary>
        public static byte[] UShortToByte(UInt16 value)
        {
            var bVal = BitConverter.GetBytes(value);
            Array.Reverse(bVal);  // PLC Big Endian
            return bVal;
        }

        /// <summary>
        /// BitConverter has no sbyte overload, so the value widens to short and two bytes come back
        /// in host order with no reversal. On a little-endian host, 5 gives 05 00 and -1 gives FF
        /// FF.
        /// </summary>
        public static byte[] SmallShort_ToByte(sbyte value)
        {
            var bVal = BitConverter.GetBytes(value);
            return bVal;
        }



        /// <summary>
        /// ASCIIEncoding writes one byte per char and replaces any character above 0x7F with '?'
        /// (0x3F), so é becomes 0x3F.
        /// </summary>
        public static byte[] StringToBytes(string Metin)
        {
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            byte[] bVal = encoding.GetBytes(Metin);
            return bVal;
        }

        /// <summary>
        /// Reinterprets the float's bits as a uint, splits them low byte first and reverses, giving
        /// big-endian output on any host: 1.0f (0x3F800000) becomes 3F 80 00 00. The pointer cast
        /// requires unsafe code to be enabled for the project.
        /// </summary>
        public static unsafe byte[] FloatToBytes(float value)
        {
            byte[] bVal;
            var utmp = *((uint*)&value);
            bVal = SplitBytes(utmp);
            Array.Reverse(bVal);  // PLC Big Endian
            return bVal;
        }

        /// <summary>
        /// Eight-byte version: 1.0 (0x3FF0000000000000) becomes 3F F0 followed by six zero bytes.
        /// </summary>
        public static unsafe byte[] DoubleToBytes(double value)
        {
            byte[] bVal;
            var utmp = *((ulong*)&value);
            bVal = SplitBytes(utmp);
            Array.Reverse(bVal);  // PLC Big Endian
            return bVal;
        }

        /// <summary>
        /// Splits by shifting, so byte 0 is always the least significant byte whatever the host
        /// byte order is.
        /// </summary>
        private static byte[] SplitBytes(uint u)
        {

            return new byte[]{
 (byte)(u & 0xff),
 (byte)((u >> 8) & 0xff),
 (byte)((u >> 16) & 0xff),
 (byte)((u >> 24) & 0xff)
 };
        }

        /// <summary>
        /// Eight-byte version of the shift split, least significant byte first.
        /// </summary>
        private static byte[] SplitBytes(ulong u)
        {

            return new byte[]{
 (byte)(u & 0xff),
 (byte)((u >> 8) & 0xff),
 (byte)((u >> 16) & 0xff),
 (byte)((u >> 24) & 0xff),
 (byte)((u >> 32) & 0xff),
 (byte)((u >> 40) & 0xff),
 (byte)((u >> 48) & 0xff),
 (byte)((u >> 56) & 0xff)
 };
        }

        /// <summary>
        /// Reads four bytes from index 0 in host order with no reversal. Big-endian bytes from
        /// FloatToBytes must be reversed before this call on a little-endian host.
        /// </summary>
        private static float BytesToFloat(byte[] u)
        {
            return BitConverter.ToSingle(u, 0);
        }

        /// <summary>
        /// Eight-byte counterpart of BytesToFloat, with the same host-order rule.
        /// </summary>
        private static double BytesToDouble(byte[] u)
        {
            return BitConverter.ToDouble(u, 0);
        }


        /// <summary>
        /// Reads lines of the form integer key, separator, value into a SortedList keyed by int.
        /// Returns null when the file does not exist. Section lines and lines without the separator
        /// are skipped, and the file is read with Encoding.Default.
        /// </summary>
        public static SortedList iniDosyasiOku(string dosyaYolu)//iniDosyasiOku
        {
            SortedList dosyaVeri = null;

            if (!File.Exists(dosyaYolu))
            {
                return dosyaVeri;
            }
            int khe = 0;
            String satirVeri = StringTable.GetString63();
            StreamReader dosyaOku = null;

            try
            {
                dosyaVeri = new SortedList();
                var fs = new FileStream(dosyaYolu, FileMode.Open, FileAccess.Read);
                // Closing this reader in finally also closes the FileStream it wraps.
                dosyaOku = new StreamReader(fs, Encoding.Default);

                while (true)
                {
                    string txt = dosyaOku.ReadLine();
                    if (txt == null)
                        break;

                    // A line starting with '[' is treated as a section header and skipped. A line
                    // longer than one character that ends with ']' is skipped as well.
                    if (txt.Length != 0 && txt[0] == '[')
                        continue;
                    else
                    {
                        if (txt.Length > 1)
                        {
                            if (txt[txt.Length - 1] == ']')
                                continue;
                        }
                    }//else

                    // A line without the separator, such as a blank line, holds no entry.
                    if (txt.IndexOf(StringTable.GetString434()) == -1)
                        continue;
                    satirVeri = txt.Substring(0, txt.IndexOf(StringTable.GetString434()));

                    // Only integer keys are kept; int.TryParse accepts surrounding spaces and a
                    // sign, so " 12 " and -3 work while name or 1.5 are ignored. The value is
                    // everything after the first separator, and a line with nothing after it is
                    // dropped. The +1 below assumes the separator is a single character.
                    bool isInt = int.TryParse(satirVeri, out khe);
                    if (isInt)
                    {
                        if (txt.IndexOf(StringTable.GetString434()) + 1 < txt.Length)
                        {
                            // SortedList.Add throws on a repeated key. Control then jumps to the
                            // catch, a message is shown, and the entries read so far are returned.
                            dosyaVeri.Add(khe, txt.Substring(txt.IndexOf(StringTable.GetString434()) + 1));
                        }//if (txt.IndexOf("=") + 1 < txt.Length)
                    }//if (isInt)
                }//while (true)
            }
            catch (Exception hata)
            {
                MessageBox.Show(StringTable.GetString435() + hata.Message);
            }
            finally
            {
                if (dosyaOku != null)
                    dosyaOku.Close();
            }

            return dosyaVeri;
        }//iniDosyasiOku


        /// <summary>
        /// Returns the inner text of the root element's child at the given position. Comment nodes
        /// are kept by XmlDocument and shift the positions. The text is read through TxtDosyasiOku,
        /// so a damaged file may be replaced by its backup first. A missing file shows a message
        /// and returns null. An index past the last child makes ChildNodes return null, and
        /// InnerText then throws.
        /// </summary>
        public static object prgCnfgAyarAl(int ayarSiraNo, string dosyaYolu)//prgCnfgAyarAlma
        {
            XmlDocument doc = new XmlDocument();
            XmlNode node;
            if (File.Exists(dosyaYolu))
            {
                string Metin = Tools.TxtDosyasiOku(dosyaYolu);
                doc.LoadXml(Metin);
            }
            else
            {
                MessageBox.Show(dosyaYolu + StringTable.GetString436());
                return null;
            }
            node = doc.DocumentElement;

            return node.ChildNodes[ayarSiraNo].InnerText;
        }//prgCnfgAyarAlma


        /// <summary>
        /// Finds the root child whose name matches ignoring case. A missing name returns the
        /// StringTable.GetString63 value, while a missing file returns null. Two children whose
        /// names differ only in case make SingleOrDefault throw InvalidOperationException.
        /// </summary>
        public static object prgCnfgAyarAl(string ayarAdi, string dosyaYolu)//prgCnfgAyarAlma2
        {
            XmlDocument doc = new XmlDocument();
            XmlNode node;
            if (File.Exists(dosyaYolu))
            {
                string Metin = Tools.TxtDosyasiOku(dosyaYolu);
                doc.LoadXml(Metin);
            }
            else
            {
                MessageBox.Show(dosyaYolu + StringTable.GetString436());
                return null;
            }
            node = doc.DocumentElement;

            var key = node.ChildNodes
                      .Cast<XmlNode>()
                      .Where(d => d.Name.ToLower() == ayarAdi.ToLower())
                      .SingleOrDefault();
            //eger nodelar arasında istenen node adında node yok ise
            if (key == null)
                return StringTable.GetString63();

            return key.InnerText;
        }//prgCnfgAyarAlma2



        /// <summary>
        /// Edits the child at a position and saves the whole document through TxtDosyaYaz in XML
        /// mode, which checks the marker, swaps the file in and rotates the backups. A LoadXml
        /// failure happens outside the try and propagates. An error during the edit or the save
        /// returns false.
        /// </summary>
        public static bool prgCnfgAyarDegistir(string dosyaYolu, int ayarSiraNo, string deger)//prgCnfgAyarDegistirme
        {
            XmlDocument doc = new XmlDocument();
            XmlNode node;
            if (File.Exists(dosyaYolu))
            {
                string Metin = Tools.TxtDosyasiOku(dosyaYolu);
                doc.LoadXml(Metin);
            }
            else
            {
                MessageBox.Show(dosyaYolu + StringTable.GetString436());
                return false;
            }
            node = doc.DocumentElement;

            try
            {
                node.ChildNodes[ayarSiraNo].InnerText = deger;
                return Tools.TxtDosyaYaz(dosyaYolu, doc.InnerXml, true);
            }
            catch (Exception)
            {
                return false;
            }

        }//prgCnfgAyarDegistirme


        /// <summary>
        /// Name-based edit. A missing name returns false without writing anything, and duplicate
        /// names differing only in case throw inside the try, which also returns false.
        /// </summary>
        public static bool prgCnfgAyarDegistir(string dosyaYolu, string ayarAdi, string deger)//prgCnfgAyarDegistirme
        {

            XmlDocument doc = new XmlDocument();
            if (File.Exists(dosyaYolu))
            {
                string Metin = Tools.TxtDosyasiOku(dosyaYolu);
                doc.LoadXml(Metin);
            }
            else
            {
                MessageBox.Show(dosyaYolu + StringTable.GetString436());
                return false;
            }
            try
            {
                XmlNode key = doc.DocumentElement.ChildNodes
                         .Cast<XmlNode>()
                         .Where(d => d.Name.ToLower() == ayarAdi.ToLower())
                         .SingleOrDefault();


                //  eger nodelar arasında istenen node adında node yok ise
                if (key == null)
                    return false;

                key.InnerText = deger;
                return Tools.TxtDosyaYaz(dosyaYolu, doc.InnerXml, true);
            }
            catch (Exception)
            {
                return false;
            }
        }//prgCnfgAyarDegistirme2




        /// <summary>
        /// The match is exact and case-sensitive, and the whole collection is counted rather than
        /// stopping at the first match.
        /// </summary>
        public static bool xmlAttributeKontrol(XmlAttributeCollection xac, string tagAdi)
        {
            //Tagler arasında tagAdi isimli attribute varmı kontrol edilir.
            int varmi =
                (from XmlAttribute xa in xac
                 where xa.Name == tagAdi
                 select xa).Count();

            //attribute main te yoksa false dönderilir
            if (varmi == 0)
                return false;
            else
                return true;

        }//public static bool xmlAttributeKontrol(XmlAttributeCollection xac, string tagAdi)


        /// <summary>
        /// Busy-waits while pumping Windows messages. The UI stays live, but any queued event
        /// handler runs during the wait, including one that calls back into these helpers. TzDur
        /// starts as the TimeSpan parsed from StringTable.GetString83 and afterwards tracks real
        /// elapsed time, so the loop is skipped entirely when that parsed span already reaches
        /// miliSaniye.
        /// </summary>
        public static void Bekleme(int miliSaniye)
        {

            DateTime dUp = DateTime.Now;
            TimeSpan TzDur = TimeSpan.Parse(StringTable.GetString83());
            while (TzDur.TotalMilliseconds < miliSaniye)
            {
                Application.DoEvents();
                TzDur = DateTime.Now.Subtract(dUp);
            }
            return;


        }//public static void Bekleme(int miliSaniye)


        /// <summary>
        /// Depth-first search by Name. A container's children are searched before the container
        /// itself is checked, so a panel named X that holds a child also named X returns the child.
        /// Returns the first hit, or null when nothing matches.
        /// </summary>
        public static object KontrolGetir(string kontrolAdi, Control c)
        {

            foreach (Control ctrl in c.Controls)
            {
                if (ctrl.Controls.Count != 0)
                {
                    object control = KontrolGetir(kontrolAdi, ctrl);
                    if (control != null)
                        return control;
                }

                if (ctrl.Name == kontrolAdi)
                {
                    return ctrl;
                }
            }

            return null;
        }//public static object KontrolGetir(string kontrolAdi, Control c)



        /// <summary>
        /// Post-order list: every descendant appears before its container. Returns null rather than
        /// an empty array when c has no children. The recursive call runs only for controls with
        /// children, so it never returns null into AddRange.
        /// </summary>
        public static object[] KontroldakiTumKontroller(Control c)
        {
            ArrayList tumController = new ArrayList();

            foreach (Control ctrl in c.Controls)
            {
                if (ctrl.Controls.Count != 0)
                {

                    tumController.AddRange(KontroldakiTumKontroller(ctrl));

                }//if (ctrl.Controls.Count != 0)

                tumController.Add(ctrl);

            }//foreach (Control ctrl in c.Controls)

            if (tumController.Count == 0)
                return null;
            else
                return tumController.ToArray();


        }//public static object[] KontroldakiTumKontroller(Control c)


        /// <summary>
        /// Returns the list position of the tag with the same tagID, or -1 when there is none. The
        /// list comes from S71200 or TCP_Only_Cominication according to lisans_Durumu. Any other
        /// license value leaves tTL null, and the loop then throws.
        /// </summary>
        public static int PLCTagList_tagID_To_index(PLCTag Tag)
        {
            List<PLCTag> tTL = null;

            if (Tools.lisans_Durumu == Lisans_Durumu.Full_Lisanslı || Tools.lisans_Durumu == Lisans_Durumu.Free)
                tTL = S71200.PLCTagList;
            if (Tools.lisans_Durumu == Lisans_Durumu.Only_TCP)
                tTL = TCP_Only_Cominication.PLCTagList;


            int dondurlecek = -1;

            for (int i = 0; i < tTL.Count; i++)
            {
                if (tTL[i].tagID == Tag.tagID)
                {
                    dondurlecek = i;
                    break;
                }

            }//for (int i = 0; i < tTL.Count; i++) 

            return dondurlecek;

        }//public static int PLCTagList_tagID_To_index(PLCTag Tag)


        /// <summary>
        /// Windows paths pass through unchanged. On Linux, every StringTable.GetString437
        /// occurrence is replaced with GetString438.
        /// </summary>
        public static string Linux_Windows_DosyaYolu(string dosyaYolu)
        {

            if (Tools.isletimSistemi == isletim_Sistemi.Windows)
                return dosyaYolu;

            if (Tools.isletimSistemi == isletim_Sistemi.Linux)
                return dosyaYolu.Replace(StringTable.GetString437(), StringTable.GetString438());

            return StringTable.GetString63();
        }

        /// <summary>
        /// Reads a text file whose lines are joined by the StringTable.GetString375 separator. In
        /// XML mode (the default), text lacking the StringTable.GetString442 marker is replaced
        /// from a backup copy and read again. Good text with no backup present creates that backup.
        /// A missing file, or text still bad after a restore, returns the StringTable.GetString63
        /// value.
        /// </summary>
        public static string TxtDosyasiOku(string dosyaYolu, bool veriXML = true)
        {
            if (!File.Exists(dosyaYolu))
            {
                return StringTable.GetString63();
            }


            // The backup lives at the file's directory plus StringTable.GetString439 plus the file
            // name. The GetString441 suffix added below names the newest generation that
            // TxtDosyaYaz keeps.
            string yedekDosyaYolu = Linux_Windows_DosyaYolu(Path.GetDirectoryName(dosyaYolu) + StringTable.GetString439() + Path.GetFileName(dosyaYolu));

            string Metin = StringTable.GetString63();
            StreamReader dosyaOku = null;
            FileStream fs = null;
            int uyari = 0;

            // At most two reads. First pass bad with a backup present: the backup is copied over
            // the file and the loop continues. Second pass still bad: it is copied again, and the
            // third entry returns at once.
            while (true)
            {
                uyari++;
                if (uyari > 2)
                    return StringTable.GetString63();

                Metin = StringTable.GetString63();

                try
                {




                    // Retries the open up to 200 times with 25 ms waits, about 5 s, to get past
                    // another writer holding the file. If every attempt fails, building the reader
                    // below throws and the catch reports it.
                    for (int i = 0; i < 200; i++)
                    {
                        Application.DoEvents();
                        try
                        {
                            fs = new FileStream(dosyaYolu, FileMode.Open, FileAccess.Read);
                            break;
                        }
                        catch (Exception)
                        {
                            Bekleme(25);
                        }
                    }//for (int i = 0; i < 200; i++)



                    dosyaOku = new StreamReader(fs, Encoding.Default);

                    string line = StringTable.GetString63();
                    bool ilkMi = true;

                    while (true)
                    {
                        Application.DoEvents();
                        for (int i = 0; i < 50; i++)
                        {
                            Application.DoEvents();
                            if (fs.CanRead)
                            {
                                line = dosyaOku.ReadLine();
                                break;
                            }
                            Bekleme(50);
                        }// for (int i = 0; i < 50; i++)

                        if (line == null)
                        {
                            break;
                        }


                        // The first line is taken as-is and each later line is prefixed with the
                        // GetString375 separator. TxtDosyaYaz in XML mode turns that separator
                        // back into newlines.
                        if (ilkMi)
                        {
                            ilkMi = false;
                            Metin += line;
                            continue;
                        }

                        Metin = Metin + StringTable.GetString375() + line;
                    }//while (true)
                }
                catch (Exception hata)
                {
                    try
                    {
                        try { dosyaOku.Close(); }
                        catch (Exception) { }
                        try { fs.Close(); }
                        catch (Exception) { }
                        try { dosyaOku.Dispose(); }
                        catch (Exception) { }
                        try { fs.Dispose(); }
                        catch (Exception) { }
                    }
                    catch (Exception) { }


                    // After the message, finally closes the streams again and the XML checks below
                    // still run on whatever text was read.
                    MessageBox.Show(hata.Message + StringTable.GetString440());

                }//catch (Exception hata)
                finally
                {

                    try
                    {
                        try { dosyaOku.Close(); }
                        catch (Exception) { }
                        try { fs.Close(); }
                        catch (Exception) { }
                        try { dosyaOku.Dispose(); }
                        catch (Exception) { }
                        try { fs.Dispose(); }
                        catch (Exception) { }
                    }
                    catch (Exception) { }


                }


                // Non-XML reads stop here and skip both the marker check and the backup handling.
                if (!veriXML)
                {
                    break;
                }

                // The marker is searched in lower-cased text, so it can only ever match if the
                // marker string is itself lower case.
                if (File.Exists(yedekDosyaYolu + StringTable.GetString441()))
                {
                    if (Metin.Trim().ToLower().IndexOf(StringTable.GetString442()) != -1)//Yedek Dosya
                        break;

                    File.Copy(yedekDosyaYolu + StringTable.GetString441(), dosyaYolu, true);
                    continue;
                }
                else
                {
                    // A first good read with no backup yet creates the backup directory (directory
                    // plus StringTable.GetString443) and copies the file there.
                    if (Metin.Trim().ToLower().IndexOf(StringTable.GetString442()) != -1)//Yedek Dosya Yoksa ve okunan bilgi doğruysa yedeği alıyoruz... // Yedek Dosya
                    {
                        if (!System.IO.Directory.Exists(Linux_Windows_DosyaYolu(Path.GetDirectoryName(dosyaYolu) + StringTable.GetString443())))
                            System.IO.Directory.CreateDirectory(Linux_Windows_DosyaYolu(Path.GetDirectoryName(dosyaYolu) + StringTable.GetString443()));

                        File.Copy(dosyaYolu, yedekDosyaYolu + StringTable.GetString441(), true);
                    }
                }

                break;
            }//while (true)



            return Metin;
        }//public static string TxtDosyasiOku(string dosyaYolu,bool veriXML = true)


        /// <summary>
        /// Reads through TxtDosyasiOku with veriXML left at true, so the marker and backup check
        /// also runs on this file. Crypto.Coz is applied only when the read text differs from the
        /// StringTable.GetString63 value.
        /// </summary>
        public static string Sifreli_DosyaOku(string dosyaYolu, string KullaniciAdi, string Sifre)
        {
            string Metin2 = StringTable.GetString63();
            string Metin = TxtDosyasiOku(dosyaYolu);
            if (Metin != StringTable.GetString63())
                Metin2 = Tools.Crypto.Coz(Metin, KullaniciAdi, Sifre);

            return Metin2;
        }//public static string Sifreli_DosyaOku(string dosyaYolu, string KullaniciAdi, string Sifre)


        /// <summary>
        /// Writes by creating a uniquely named temp file next to the target, deleting the target
        /// and moving the temp file into its place. In XML mode the text is checked first, re-read
        /// after the write, rewritten if the re-read looks damaged, and copied into a rotating
        /// four-generation backup. Returns false when validation fails, the target is missing, the
        /// swap fails or an exception occurs.
        /// </summary>
        public static bool TxtDosyaYaz(string dosyaYolu, string yazilacakVeri, bool veriXML = false)
        {
            if (veriXML)
            {
                // Undoes the line joining done by TxtDosyasiOku. Text that then trims to the
                // StringTable.GetString63 value, or lacks the marker, is refused before anything
                // is written.
                yazilacakVeri = yazilacakVeri.Replace(StringTable.GetString375(), Environment.NewLine);

                if (yazilacakVeri.Trim() == StringTable.GetString63())
                    return false;

                if (yazilacakVeri.Trim().ToLower().IndexOf(StringTable.GetString442()) == -1)
                    return false;
            }//XML ise

            uv++;

            // The target must already exist: six checks with 50 ms waits between them, then false.
            // This method never creates a new file.
            for (int i = 0; i <= 5; i++)
            {
                if (File.Exists(dosyaYolu))
                {
                    break;
                }
                if (i == 5)
                    return false;

                Bekleme(50);
            }


            bool sorunVarmi = false;

            // The temp name is the target path plus a random number. uv is added only to the first
            // pick; each retry draws a fresh number until no file with that name exists.
            int rndm = Tools.Rastgele_Tam_Sayi(-1);
            rndm += uv;

            while (true)
            {
                Application.DoEvents();
                if (!File.Exists(dosyaYolu + rndm.ToString()))
                {
                    break;
                }
                Bekleme(50);
                rndm = Tools.Rastgele_Tam_Sayi(-1);
            }


            StreamWriter yaz = null;
            FileStream fs = null;

            try
            {

                // Retries the open up to 200 times, 50 ms apart, about 10 s in all.
                for (int i = 0; i < 200; i++)
                {
                    Application.DoEvents();
                    try
                    {
                        fs = new FileStream(dosyaYolu + rndm.ToString(), FileMode.OpenOrCreate, FileAccess.Write);
                        break;
                    }
                    catch (Exception)
                    {
                        Bekleme(50);
                    }

                }//for (int i = 0; i < 200; i++)


                yaz = new StreamWriter(fs, Encoding.Default);

                var tp2 = yazilacakVeri.ToCharArray();


                // Writes the whole text once the stream reports CanWrite, checking up to 50 times,
                // 100 ms apart.
                for (int i = 0; i < 50; i++)
                {
                    Application.DoEvents();
                    if (fs.CanWrite)
                    {

                        yaz.Write(tp2, 0, yazilacakVeri.Length);

                        try
                        {
                            try { yaz.Close(); }
                            catch (Exception) { }
                            try { fs.Close(); }
                            catch (Exception) { }
                            try { yaz.Dispose(); }
                            catch (Exception) { }
                            try { fs.Dispose(); }
                            catch (Exception) { }

                            // Delete and move are retried up to 11 times, 50 ms apart. On the last
                            // failure the throw lands in the catch below, which sets sorunVarmi so
                            // the method returns false.
                            for (int t = 0; t <= 10; t++)
                            {
                                Application.DoEvents();
                                try
                                {
                                    File.Delete(dosyaYolu);
                                    File.Move(dosyaYolu + rndm.ToString(), dosyaYolu);
                                    break;
                                }
                                catch (Exception hataz)
                                {
                                    if (t == 10)
                                        throw new Exception(hataz.Message + StringTable.GetString444());
                                }//catch (Exception hataz)

                                Bekleme(50);
                            }//for (int t = 0; t <= 10; t++)
                        }
                        catch (Exception)
                        {
                            sorunVarmi = true;
                        }//catch (Exception)

                        break;
                    }//if (fs.CanWrite)

                    Bekleme(100);
                }// for (int i = 0; i < 50; i++)


                // Re-reads the saved file through TxtDosyasiOku. If the text is unusable, the
                // whole write is repeated recursively and its result is not checked.
                if (veriXML)
                {
                    //dosyayı tekrar okunarak kontrol ediliyor
                    string Metin = Tools.TxtDosyasiOku(dosyaYolu);

                    //Kontrolü yapan TxtDosyasiOku fonksiyonu XMLYAZIM3.1. verisini nedense gurmus
                    //Bu yüzden tekrar bunu yazarak dosyaya yazdırıyoruz (Şimdilik çalışıyor)
                    if (Metin.Trim() == StringTable.GetString63() || Metin.Trim().ToLower().IndexOf(StringTable.GetString442()) == -1)//Bozuk dosya
                    {
                        TxtDosyaYaz(dosyaYolu, yazilacakVeri, veriXML);
                    }


                    // Backup rotation: suffix 445 is deleted, 446 moves to 445, 447 to 446 and 441
                    // to 447, then the new file is copied to 441. The moves run only when the
                    // files already exist, so creating the directory after them is enough.
                    string yedekDosyaYolu = Linux_Windows_DosyaYolu(Path.GetDirectoryName(dosyaYolu) + StringTable.GetString439() + Path.GetFileName(dosyaYolu));

                    // Alınan Her 4 Yedek olmadan önceki dosya siliniyor
                    if (File.Exists(yedekDosyaYolu + StringTable.GetString445()))
                    {
                        File.Delete(yedekDosyaYolu + StringTable.GetString445());
                    }

                    if (File.Exists(yedekDosyaYolu + StringTable.GetString446()))
                    {
                        File.Move(yedekDosyaYolu + StringTable.GetString446(), yedekDosyaYolu + StringTable.GetString445());
                    }

                    if (File.Exists(yedekDosyaYolu + StringTable.GetString447()))
                    {
                        File.Move(yedekDosyaYolu + StringTable.GetString447(), yedekDosyaYolu + StringTable.GetString446());
                    }

                    if (File.Exists(yedekDosyaYolu + StringTable.GetString441()))
                    {
                        File.Move(yedekDosyaYolu + StringTable.GetString441(), yedekDosyaYolu + StringTable.GetString447());
                    }




                    if (!System.IO.Directory.Exists(Linux_Windows_DosyaYolu(Path.GetDirectoryName(dosyaYolu) + StringTable.GetString443())))
                        System.IO.Directory.CreateDirectory(Linux_Windows_DosyaYolu(Path.GetDirectoryName(dosyaYolu) + StringTable.GetString443()));

                    File.Copy(dosyaYolu, yedekDosyaYolu + StringTable.GetString441(), true);
                    // Forces a full garbage collection after every XML write.
                    GC.Collect();

                }
            }
            catch (Exception hata)
            {
                try
                {
                    try { yaz.Close(); }
                    catch (Exception) { }
                    try { fs.Close(); }
                    catch (Exception) { }
                    try { yaz.Dispose(); }
                    catch (Exception) { }
                    try { fs.Dispose(); }
                    catch (Exception) { }
                }
                catch (Exception) { }


                // Any unexpected failure closes both streams, reports the path and error, and
                // returns false. A temp file may remain on disk.
                MessageBox.Show(StringTable.GetString448() + dosyaYolu + StringTable.GetString375() + hata.Message + StringTable.GetString449());
                return false;

            }//catch (Exception hata)
            finally
            {
            }//finally



            if (sorunVarmi)
                return false;
            else
                return true;




        }//public static bool TxtDosyaYaz(string dosyaYolu, string yazilacakVeri, bool veriXML = false)


        /// <summary>
        /// Encrypts with Crypto.Sifrele and writes with veriXML false, so neither the marker check
        /// nor the backup rotation applies. Any exception from the encryption returns false.
        /// </summary>
        public static bool Sifreli_DosyaYaz(string dosyaYolu, string yazilacakVeri, string KullaniciAdi, string Sifre)
        {
            try
            {
                string Metin2 = Crypto.Sifrele(yazilacakVeri, KullaniciAdi, Sifre);
                return Tools.TxtDosyaYaz(dosyaYolu, Metin2);
            }
            catch (Exception)
            {
                return false;
            }
        }//public static bool Sifreli_DosyaYaz(string dosyaYolu, string yazilacakVeri, string KullaniciAdi, string Sifre)




        /// <summary>
        /// Parses a tag address into a CozumlenmisAdres. The text after the first
        /// StringTable.GetString450 separator names the data type. The text before it is split on
        /// '.' into area, start or bit, and bit or length. Returns null when the separator or a
        /// needed number is missing. A part whose digits are followed by other characters makes
        /// Convert.ToInt32 throw.
        /// </summary>
        public static CozumlenmisAdres AdresCozumle(string Adres)
        {
            CozumlenmisAdres ca = new CozumlenmisAdres();
            ca.TumAdres = Adres;
            int bp_Yeri = -1;

            string ParcaAdresleri = StringTable.GetString63();
            string[] plitAdres = new string[1];




            bp_Yeri = Adres.IndexOf(StringTable.GetString450());
            if (bp_Yeri == -1)
                return null;

            ca.Sadece_VeriTipi_Yazi = Adres.Substring(bp_Yeri + 1);
            // Normalises the type text to a capitalised first letter and lower-case rest, with
            // StringTable replacements applied, before matching it to Veri_Tipi. A separator at
            // the very end leaves this text empty and indexing [0] throws.
            ca.Sadece_VeriTipi_Yazi =
            ca.Sadece_VeriTipi_Yazi[0].ToString().ToUpper().Replace(StringTable.GetString451(), StringTable.GetString452()) +
            ca.Sadece_VeriTipi_Yazi.Substring(1).ToLower().Replace(StringTable.GetString453(), StringTable.GetString454());
            ca.veriTipi = Tools.Yazi_To_VeriTipi(ca.Sadece_VeriTipi_Yazi);

            ParcaAdresleri = Adres.Substring(0, bp_Yeri);

            // When the prefix contains the StringTable.GetString82 text it is split on '.';
            // otherwise the whole prefix becomes the only part.
            if (ParcaAdresleri.IndexOf(StringTable.GetString82()) != -1)
            {
                plitAdres = ParcaAdresleri.Split('.');
            }
            else
            {
                plitAdres[0] = ParcaAdresleri;
            }

            // DataBlok parts take their number from index 2 onward, so the area marker is assumed
            // to be exactly two characters. Parts that match neither area leave veriAlani_Tipi at
            // its default.
            if (plitAdres[0].ToLower().IndexOf(StringTable.GetString455()) != -1)
            {
                ca.veriAlani_Tipi = VeriAlani_Tipi.DataBlok;
                ca.VeriAlani_No = Convert.ToInt32(plitAdres[0].Substring(2));
            }
            else if (plitAdres[0].ToLower().IndexOf(StringTable.GetString456()) != -1)
            {
                // Marker areas take their number from the first digit onward, so the prefix length
                // does not matter here. A part with no digit returns null.
                ca.veriAlani_Tipi = VeriAlani_Tipi.Markers_Flags;
                bp_Yeri = -1;
                for (int i = 0; i < plitAdres[0].Length; i++)
                {
                    if (char.IsNumber(plitAdres[0][i]))
                    {
                        bp_Yeri = i;
                        break;
                    }
                }
                if (bp_Yeri == -1)
                    return null;

                ca.VeriAlani_No = Convert.ToInt32(plitAdres[0].Substring(bp_Yeri));
            }


            // The second part's number is the start byte for DataBlok. For markers it is the bit
            // number, and Baslangic is set to -1.
            if (plitAdres.Length >= 2)
            {
                bp_Yeri = -1;
                for (int i = 0; i < plitAdres[1].Length; i++)
                {
                    if (char.IsNumber(plitAdres[1][i]))
                    {
                        bp_Yeri = i;
                        break;
                    }
                }

                if (bp_Yeri == -1)
                    return null;

                if (ca.veriAlani_Tipi == VeriAlani_Tipi.DataBlok)
                    ca.Baslangic = Convert.ToInt32(plitAdres[1].Substring(bp_Yeri));
                else if (ca.veriAlani_Tipi == VeriAlani_Tipi.Markers_Flags)
                {
                    ca.Baslangic = -1;
                    ca.BitNo = Convert.ToInt32(plitAdres[1].Substring(bp_Yeri));
                }

            }
            // A third part's number overwrites BitNo: a DataBlok address whose parts carry 5, 12
            // and 3 gives VeriAlani_No 5, Baslangic 12 and BitNo 3.
            if (plitAdres.Length == 3)
            {
                bp_Yeri = -1;
                for (int i = 0; i < plitAdres[2].Length; i++)
                {
                    if (char.IsNumber(plitAdres[2][i]))
                    {
                        bp_Yeri = i;
                        break;
                    }
                }

                if (bp_Yeri == -1)
                    return null;

                ca.BitNo = Convert.ToInt32(plitAdres[2].Substring(bp_Yeri));
            }

            // Byte length by type, e.g. 1 for Bool and Byte, 2 for Int and Word, 4 for Dint and
            // Real, 8 for LReal and 12 for DTL. A type not listed leaves ByteUzunluk at its
            // default.
            switch (ca.veriTipi)
            {
                case Veri_Tipi.VT_Bool:
                    ca.ByteUzunluk = 1;
                    break;
                case Veri_Tipi.VT_Byte:
                    ca.ByteUzunluk = 1;
                    break;
                case Veri_Tipi.VT_Char:
                    ca.ByteUzunluk = 1;
                    break;
                case Veri_Tipi.VT_Date:
                    ca.ByteUzunluk = 2;
                    break;
                case Veri_Tipi.VT_int:
                    ca.ByteUzunluk = 2;
                    break;
                case Veri_Tipi.VT_Word:
                    ca.ByteUzunluk = 2;
                    break;
                case Veri_Tipi.VT_Dint:
                    ca.ByteUzunluk = 4;
                    break;
                case Veri_Tipi.VT_DWord:
                    ca.ByteUzunluk = 4;
                    break;
                case Veri_Tipi.VT_DTL:
                    ca.ByteUzunluk = 12;
                    break;
                case Veri_Tipi.VT_LReal:
                    ca.ByteUzunluk = 8;
                    break;
                case Veri_Tipi.VT_Real:
                    ca.ByteUzunluk = 4;
                    break;
                case Veri_Tipi.VT_Sint:
                    ca.ByteUzunluk = 1;
                    break;
                case Veri_Tipi.VT_Time:
                    ca.ByteUzunluk = 4;
                    break;
                case Veri_Tipi.VT_UDint:
                    ca.ByteUzunluk = 4;
                    break;
                case Veri_Tipi.VT_Uint:
                    ca.ByteUzunluk = 2;
                    break;
                case Veri_Tipi.VT_USint:
                    ca.ByteUzunluk = 1;
                    break;
                case Veri_Tipi.VT_String:
                    // For String and ByteBLK the last number is a length, not a bit: a third part
                    // of 20 gives stringUzunluk 20 and ByteUzunluk 20, and BitNo is reset to 0.
                    ca.stringUzunluk = ca.BitNo;
                    ca.ByteUzunluk = ca.BitNo;
                    ca.BitNo = 0;
                    break;
                case Veri_Tipi.VT_ByteBLK:
                    ca.stringUzunluk = ca.BitNo;
                    ca.ByteUzunluk = ca.BitNo;
                    ca.BitNo = 0;
                    break;

            }//switch (ca.veriTipi)

            return ca;
        }//public static CozumlenmisAdres AdresCozumle(string Adres)



        /// <summary>
        /// Compares the text, ignoring case, with every Veri_Tipi name after removing
        /// StringTable.GetString457 from it and applying the same replacement on both sides. Text
        /// that matches nothing silently becomes VT_Bool.
        /// </summary>
        public static Veri_Tipi Yazi_To_VeriTipi(string Yazi)
        {
            Veri_Tipi hemen = Veri_Tipi.VT_Bool;

            ArrayList Degerler = new ArrayList();
            ArrayList Enumler = new ArrayList();
            Enumler.AddRange(Enum.GetValues(typeof(Veri_Tipi)));

            for (int i = 0; i < Enumler.Count; i++)
            {
                Degerler.Add(Enumler[i].ToString().Replace(StringTable.GetString457(), StringTable.GetString63()));
            }//for (int i = 0; i < Enumler.Count; i++)

            for (int i = 0; i < Degerler.Count; i++)
            {
                if (Yazi.ToLower().Replace(StringTable.GetString453(), StringTable.GetString454()).Trim() == Degerler[i].ToString().ToLower().Replace(StringTable.GetString453(), StringTable.GetString454()).Trim())
                {
                    hemen = (Veri_Tipi)Enumler[i];
                    break;
                }
            }

            return hemen;
        }//public static Veri_Tipi Yazi_To_VeriTipi(string Yazi)



        /// <summary>
        /// Returns a boxed empty value per type. Byte, Word, Sint, Uint and the other integer types
        /// all box an int 0, so unboxing directly to byte or ushort throws InvalidCastException.
        /// Real boxes a float, LReal a double, and an unlisted type gives null.
        /// </summary>
        public static object veriTipi_BosDegeri(Veri_Tipi veriTipi)
        {
            object deger = null;
            switch (veriTipi)
            {
                case Veri_Tipi.VT_Bool:
                    deger = false;
                    break;
                case Veri_Tipi.VT_Byte:
                    deger = 0;
                    break;
                case Veri_Tipi.VT_Char:
                    deger = ' ';
                    break;
                case Veri_Tipi.VT_Date:
                    deger = Convert.ToDateTime(StringTable.GetString458());
                    break;
                case Veri_Tipi.VT_int:
                    deger = 0;
                    break;
                case Veri_Tipi.VT_Word:
                    deger = 0;
                    break;
                case Veri_Tipi.VT_Dint:
                    deger = 0;
                    break;
                case Veri_Tipi.VT_DWord:
                    deger = 0;
                    break;
                case Veri_Tipi.VT_DTL:
                    deger = Convert.ToDateTime(StringTable.GetString459());
                    break;
                case Veri_Tipi.VT_LReal:
                    deger = 0.0;
                    break;
                case Veri_Tipi.VT_Real:
                    deger = (float)0;
                    break;
                case Veri_Tipi.VT_Sint:
                    deger = 0;
                    break;
                case Veri_Tipi.VT_Time:
                    deger = 0;
                    break;
                case Veri_Tipi.VT_UDint:
                    deger = 0;
                    break;
                case Veri_Tipi.VT_Uint:
                    deger = 0;
                    break;
                case Veri_Tipi.VT_USint:
                    deger = 0;
                    break;
                case Veri_Tipi.VT_String:
                    deger = StringTable.GetString63();
                    break;
                case Veri_Tipi.VT_ByteBLK:
                    deger = StringTable.GetString83();
                    break;
            }//switch (veriTipi)

            return deger;
        }//public static object veriTipi_BosDegeri(Veri_Tipi veriTipi)



        /// <summary>
        /// Shows the S71200 tag list in a grid. The grid is rebuilt when asked to be or when its
        /// row count differs from the list, which keeps row i aligned with tag i. Column 3 is then
        /// refreshed with each non-null value. Any exception is swallowed, and the busy flag is
        /// always cleared.
        /// </summary>
        public static void TagListi_DataGridde_Goruntule_S7(DataGridView dGW, bool dataGridi_Temizle = false)
        {
            try
            {

                while (true)
                {
                    Application.DoEvents();
                    if (!dgw_Mesgul)
                        break;
                }

                dgw_Mesgul = true;

                if (dGW == null)
                {
                    if (TagListGoruntuleme_dataGridView != null)
                        dGW = TagListGoruntuleme_dataGridView;
                    else
                        return;
                }

                int index = 0;
                CozumlenmisAdres CA;
                object[] tpDegerler;



                //Tabloyu Temizleme
                if (dataGridi_Temizle || dGW.Rows.Count != S71200.PLCTagList.Count)
                {

                    // The rebuild fills each row with ID, address, description, and in column 3 a
                    // StringTable text chosen by whether the address is a Bool. Column 3 is
                    // overwritten by the live value in the loop below.
                    dGW.Rows.Clear();
                    if (dGW != null)
                        dGW.Update();



                }

                if (dGW.Rows.Count == 0)
                {
                    string tip = StringTable.GetString63();

                    for (int i = 0; i < S71200.PLCTagList.Count; i++)
                    {
                        CA = S71200.AdresCozumle(S71200.PLCTagList[i].tagAdresi);

                        if (CA.veriTipi == Veri_Tipi.VT_Bool)
                            tip = StringTable.GetString460();
                        else
                            tip = StringTable.GetString83();

                        tpDegerler = new object[] { S71200.PLCTagList[i].tagID, S71200.PLCTagList[i].tagAdresi, S71200.PLCTagList[i].Aciklama, tip };

                        index = dGW.Rows.Add(tpDegerler);
                    }

                }



                // Writes values by index, relying on the rows matching the list order. A null
                // value keeps whatever column 3 already shows.
                for (int i = 0; i < S71200.PLCTagList.Count; i++)
                {
                    if (S71200.PLCTagList[i].tag_Degeri != null)
                    {
                        dGW.Rows[i].Cells[3].Value = S71200.PLCTagList[i].tag_Degeri;
                    }

                }//for (int i = 0; i < S71200.PLCTagList.Count; i++)


                dGW.Update();

            }//try
            catch (Exception)
            {
            }
            finally
            {
                dgw_Mesgul = false;
            }

        }//public static void TagListi_DataGridde_Goruntule_S7(DataGridView dGW)




        /// <summary>
        /// Same flow as TagListi_DataGridde_Goruntule_S7, reading TCP_Only_Cominication's tag list
        /// and address parser instead.
        /// </summary>
        public static void TagListi_DataGridde_Goruntule_TCP(DataGridView dGW, bool dataGridi_Temizle = false)
        {
            try
            {

                while (true)
                {
                    Application.DoEvents();
                    if (!dgw_Mesgul)
                        break;
                }

                dgw_Mesgul = true;

                if (dGW == null)
                {
                    if (TagListGoruntuleme_dataGridView != null)
                        dGW = TagListGoruntuleme_dataGridView;
                    else
                        return;
                }


                int index = 0;
                CozumlenmisAdres CA;
                object[] tpDegerler;



                //Tabloyu Temizleme
                if (dataGridi_Temizle || dGW.Rows.Count != TCP_Only_Cominication.PLCTagList.Count)
                {

                    dGW.Rows.Clear();
                    if (dGW != null)
                        dGW.Update();



                }

                if (dGW.Rows.Count == 0)
                {
                    string tip = StringTable.GetString63();

                    for (int i = 0; i < TCP_Only_Cominication.PLCTagList.Count; i++)
                    {
                        CA = TCP_Only_Cominication.AdresCozumle(TCP_Only_Cominication.PLCTagList[i].tagAdresi);

                        if (CA.veriTipi == Veri_Tipi.VT_Bool)
                            tip = StringTable.GetString460();
                        else
                            tip = StringTable.GetString83();

                        tpDegerler = new object[] { TCP_Only_Cominication.PLCTagList[i].tagID, TCP_Only_Cominication.PLCTagList[i].tagAdresi, TCP_Only_Cominication.PLCTagList[i].Aciklama, tip };

                        index = dGW.Rows.Add(tpDegerler);
                    }
                }


                for (int i = 0; i < TCP_Only_Cominication.PLCTagList.Count; i++)
                {
                    if (TCP_Only_Cominication.PLCTagList[i].tag_Degeri != null)
                    {
                        dGW.Rows[i].Cells[3].Value = TCP_Only_Cominication.PLCTagList[i].tag_Degeri;
                    }

                }//for (int i = 0; i < TCP_Only_Cominication.PLCTagList.Count; i++)


                dGW.Update();

            }//try
            catch (Exception)
            {
            }
            finally
            {
                dgw_Mesgul = false;
            }

        }//public static void TagListi_DataGridde_Goruntule_TCP(DataGridView dGW)


        /// <summary>
        /// Compares addresses after trimming, once in upper case and once in lower case, so any
        /// difference in letter case still matches. A null or empty list returns false.
        /// </summary>
        public static bool TagList_de_Var_mi(string tagAdresi)
        {
            List<PLCTag> tTL = null;

            if (Tools.lisans_Durumu == Lisans_Durumu.Full_Lisanslı || Tools.lisans_Durumu == Lisans_Durumu.Free)
                tTL = S71200.PLCTagList;
            if (Tools.lisans_Durumu == Lisans_Durumu.Only_TCP)
                tTL = TCP_Only_Cominication.PLCTagList;


            bool sonuc = false;

            if (tTL == null)
                return false;

            if (tTL.Count == 0)
                return false;

            for (int i = 0; i < tTL.Count; i++)
            {
                if (tTL[i].tagAdresi.Trim().ToUpper() == tagAdresi.Trim().ToUpper())
                    return true;
                else if (tTL[i].tagAdresi.Trim().ToLower() == tagAdresi.Trim().ToLower())
                    return true;

            }//for (int i = 0; i < tTL.Count; i++)

            return sonuc;
        }//public static bool TagList_de_Var_mi(string tagAdresi)


        /// <summary>
        /// Returns the value of the first address match, or null. A null result therefore does not
        /// distinguish a missing tag from a tag with no value yet. Unlike TagList_de_Var_mi, there
        /// is no null check on the list.
        /// </summary>
        public static object TagList_Adres_To_Deger(string tagAdresi)
        {
            List<PLCTag> tTL = null;

            if (Tools.lisans_Durumu == Lisans_Durumu.Full_Lisanslı || Tools.lisans_Durumu == Lisans_Durumu.Free)
                tTL = S71200.PLCTagList;
            if (Tools.lisans_Durumu == Lisans_Durumu.Only_TCP)
                tTL = TCP_Only_Cominication.PLCTagList;

            if (tTL.Count == 0)
                return null;

            for (int i = 0; i < tTL.Count; i++)
            {

                if (tTL[i].tagAdresi.Trim().ToUpper() == tagAdresi.Trim().ToUpper())
                    return tTL[i].tag_Degeri;
                else if (tTL[i].tagAdresi.Trim().ToLower() == tagAdresi.Trim().ToLower())
                    return tTL[i].tag_Degeri;

            }//for (int i = 0; i < tTL.Count; i++)

            return null;
        }//public static object TagList_Adres_To_Deger(string tagAdresi)



        /// <summary>
        /// Same lookup as TagList_Adres_To_Deger but returns the PLCTag itself, so the caller can
        /// change its fields in place.
        /// </summary>
        public static PLCTag TagList_Adres_To_PLCTag(string tagAdresi)
        {
            List<PLCTag> tTL = null;

            if (Tools.lisans_Durumu == Lisans_Durumu.Full_Lisanslı || Tools.lisans_Durumu == Lisans_Durumu.Free)
                tTL = S71200.PLCTagList;
            if (Tools.lisans_Durumu == Lisans_Durumu.Only_TCP)
                tTL = TCP_Only_Cominication.PLCTagList;

            if (tTL.Count == 0)
                return null;

            for (int i = 0; i < tTL.Count; i++)
            {

                if (tTL[i].tagAdresi.Trim().ToUpper() == tagAdresi.Trim().ToUpper())
                    return tTL[i];
                else if (tTL[i].tagAdresi.Trim().ToLower() == tagAdresi.Trim().ToLower())
                    return tTL[i];

            }//for (int i = 0; i < tTL.Count; i++)

            return null;
        }//public static PLCTag TagList_Adres_To_PLCTag(string tagAdresi)

        /// <summary>
        /// Highest tagID in the list: IDs 3, 7 and 5 give 7. A null or empty list gives -1.
        /// </summary>
        public static int TagList_Maks_TagID(List<PLCTag> PLCTagList)
        {
            int maksID = -1;

            if (PLCTagList == null)
                return -1;

            for (int i = 0; i < PLCTagList.Count; i++)
            {
                if (PLCTagList[i].tagID > maksID)
                    maksID = PLCTagList[i].tagID;
            }//for (int i = 0; i < PLCTagList.Count; i++)

            return maksID;
        }//public static int TagList_Maks_TagID(List<PLCTag> PLCTagList)


        /// <summary>
        /// Seeds a new Random from millisecond × minute × second, e.g. 12:05:30.250 gives 250 × 5 ×
        /// 30 = 37500. Any zero factor gives seed 0, and calls within the same millisecond repeat
        /// the same number. -1 returns a non-negative int; other values return 0 up to maksSayi−1,
        /// and 0 itself always returns 0.
        /// </summary>
        public static int Rastgele_Tam_Sayi(int maksSayi = -1)
        {
            Random random = new Random(DateTime.Now.Millisecond * DateTime.Now.Minute * DateTime.Now.Second);
            if (maksSayi == -1)
                return random.Next();
            else
                return random.Next(maksSayi);
        }//public static int Rastgele_Tam_Sayi(int maksSayi = -1)

        /// <summary>
        /// These four methods each return fixed StringTable text with no file access.
        /// </summary>
        public static string XML_VT_Default()
        {
            return StringTable.GetString461();
        }//public static string XML_VT_Default()



        public static string Activation_Default()
        {
            return StringTable.GetString462();
        }//public static string Activation_Default()

        public static string TCP_Only_TagList_XML()
        {
            return StringTable.GetString463();
        }//public static string TCP_Only_TagList_XML()


        public static string TCP_Only_VeriYaz_XML()
        {
            return StringTable.GetString464();
        }//public static string TCP_Only_VeriYaz_XML()

        /// <summary>
        /// Closes the application and starts a new instance through Application.Restart.
        /// </summary>
        public static void Restart_Program()
        {
            Application.Restart();
        }

    }//public class Tools
}
