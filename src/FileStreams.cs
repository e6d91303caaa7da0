/*
 * Reads and writes text files: it reads lines or separator-split key/value pairs with an encoding
 * picked by a number, writes string lists one per line, types console input into a file, and
 * collects lines starting with '#' together with their positions. Every method is static and
 * independent. Each method opens its own stream and closes it before returning on success. The
 * only shared state is the static clPomocna field, which FileCreateAndWriteUTF8 replaces on each
 * call.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace Slovnik
{
    public class FileStreams
    {
        /// <summary>
        /// Static, so it is shared by every caller of the class; FileCreateAndWriteUTF8 assigns a
        /// fresh instance to it each time it runs, and no other method here touches it.
        /// </summary>
        private static ClassPomocna clPomocna = null;
        /// <summary>
        /// Prints the full content of practice.txt, resolved against the process's current working
        /// directory, to the console in a single read.
        /// </summary>
        private static void ReadWholeTextFileToTheEnd(String sFilePath)
        {
            StreamReader objReader = new StreamReader("practice.txt");

            Console.WriteLine(objReader.ReadToEnd());
            objReader.Close();
        }

        /// <summary>
        /// Returns the file's lines in order, or null when opening or reading raises an
        /// IOException. nUTF picks the decoding: 7, 8, 16 and 32 select UTF-7, UTF-8, UTF-16
        /// little-endian and UTF-32, and any other number falls back to the reader's default, which
        /// is UTF-8 with byte order mark detection.
        /// </summary>
        public static List<string> ReadTextFileLineByLineToListSt(string sFilePath, int nUTF)
        {
            try
            {
                String sLine; // aktualni radek čtený ze souboru
                List<string> list = new List<string>();
                FileStream fileStream = new FileStream(sFilePath, FileMode.Open);
                StreamReader objReader = null;
                switch (nUTF)
                {
                    case (7):
                    {
                            objReader = new StreamReader(fileStream, Encoding.UTF7);
                        }
                        break;
                    case (8):
                    {
                            objReader = new StreamReader(fileStream, Encoding.UTF8);
                        }
                        break;
                    case (16):
                    {
                            objReader = new StreamReader(fileStream, Encoding.Unicode);
                        }
                        break;
                    case (32):
                    {
                            objReader = new StreamReader(fileStream, Encoding.UTF32);
                        }
                        break;
                    default:
                    {
                            objReader = new StreamReader(fileStream);
                        }
                        break;
                }
                // The null returned at end of stream is added too, so the list always ends with
                // one null entry: a file "a\nb" gives ["a", "b", null] and an empty file gives
                // [null].
                sLine = objReader.ReadLine();
                list.Add(sLine);

                while (sLine != null)
                {
                    sLine = objReader.ReadLine();
                    list.Add(sLine);
                }
                fileStream.Close();
                objReader.Close();
                return list;
            }
            catch (IOException)
            {
                // FileNotFoundException and DirectoryNotFoundException derive from IOException, so
                // a missing file also lands here. Other exceptions, such as
                // UnauthorizedAccessException or an ArgumentException for a malformed path, reach
                // the caller.
                return null;
            }

        }
         
        /// <summary>
        /// Each line is split on chSeparator and kept only when it yields exactly two parts, so
        /// "a=b" is kept while "a", "a=b=c" and "=" plus text with more separators are skipped. Any
        /// exception returns the pairs read so far. An empty file gives an empty list.
        /// </summary>
        public static List<KeyValuePair<string, string>> ReadTextFileLineByLineToListStStWithSeparator(string sFilePath, int nUTF, char chSeparator)
        {
            List<KeyValuePair<string, string>> list = new List<KeyValuePair<string, string>>();
            try
            {
                String sLine; // aktualni radek čtený ze souboru

                KeyValuePair<string, string> keypKeyValue;
                FileStream fileStream = new FileStream(sFilePath, FileMode.Open);
                StreamReader objReader = null;
                switch (nUTF)
                {
                    case (7):
                        {
                            objReader = new StreamReader(fileStream, Encoding.UTF7);
                        }
                        break;
                    case (8):
                        {
                            objReader = new StreamReader(fileStream, Encoding.UTF8);
                        }
                        break;
                    case (16):
                        {
                            objReader = new StreamReader(fileStream, Encoding.Unicode);
                        }
                        break;
                    case (32):
                        {
                            objReader = new StreamReader(fileStream, Encoding.UTF32);
                        }
                        break;
                    default:
                        {
                            objReader = new StreamReader(fileStream);
                        }
                        break;
                }
                sLine = objReader.ReadLine();

                // For an empty file the first ReadLine returns null. The empty string then splits
                // into a single element, so nothing is added and the loop below ends at once.
                String[] sWords = (sLine ?? "").Split(chSeparator);
                // Empty parts still count, so with '=' as separator the line "dog=" gives the pair
                // (dog, "") and "=pes" gives ("", pes).
                if (sWords.Length == 2)
                {
                    keypKeyValue = new KeyValuePair<string, string>(sWords[0], sWords[1]);
                    list.Add(keypKeyValue);
                }

                while (sLine != null)
                {
                    sLine = objReader.ReadLine();
                    // Stops before Split is called on the end-of-stream null, which would throw.
                    if (sLine == null) break;
                    sWords = sLine.Split(chSeparator);
                    if (sWords.Length == 2)
                    {
                        keypKeyValue = new KeyValuePair<string, string>(sWords[0], sWords[1]);
                        list.Add(keypKeyValue);
                    }
                }
                fileStream.Close();
                objReader.Close();
                return list;
            }
            catch (Exception)
            {
                return list;
            }
        }

        /// <summary>
        /// Writes console input to sPath line by line with CRLF endings until the user types
        /// exactly "stop", which is not written, or the input ends. If the writer cannot be created, it returns
        /// without writing anything.
        /// </summary>
        public static void OpenAFileUsingStreamWriter(string sPath)
        {
            // It's possible this could fail if opening the file fails.
            string strRead;
            StreamWriter fileWriter;
            try
            {
                fileWriter = new StreamWriter(sPath);
            }
            catch (IOException) { return; }

            do
            {
                Console.Write(": ");
                strRead = Console.ReadLine() ?? "stop";
                if (strRead != "stop")
                {
                    strRead += "\r\n";
                    try { fileWriter.Write(strRead); }
                    catch (IOException e) { Console.WriteLine(e.Message + "File Error"); try { fileWriter.Close(); } catch (IOException) { } return; }
                }
            } while (strRead != "stop");

            fileWriter.Close();
        }

        public static void FileCreateAndWriteANSI(String lPath, List<String> list)
        {
            // Create the file.
            Stream fsIN = File.Create(lPath);
            // The stream from File.Create has to be closed here, because File.CreateText below
            // opens the same path again and would fail on a still-open handle; CreateText then
            // overwrites the empty file made here.
            fsIN.Close();               


            // File.CreateText writes UTF-8 without a byte order mark. The using block flushes and
            // closes the writer before the file's creation time and attributes are read below.
            using (StreamWriter fileWriter = File.CreateText(lPath))
            {
                //napztupujeme list do souboru
                foreach (string slovoES in list)
                {
                    fileWriter.WriteLine(slovoES);
                }
               
            }
            Console.WriteLine("Cas vytvoreni : {0}", File.GetCreationTime(lPath));                         

            
            // Set a variety of FileAttributes
            File.SetAttributes(lPath, FileAttributes.Archive);

            // The SetAttributes call above replaces the whole attribute set with Archive alone,
            // which clears flags such as ReadOnly or Hidden; this line prints the resulting set.
            Console.WriteLine("Attributy : {0}", File.GetAttributes(lPath));
        }

        public static void FileCreateAndWriteUTF8(String lPath, List<string> list)
        {
            try
            {
                clPomocna = new ClassPomocna();
                // Makes sure a "set" folder exists under the application's startup directory;
                // lPath is used exactly as given and is not placed inside that folder.
                DirectoryInfo diSet = new DirectoryInfo(Application.StartupPath + "\\set");
                if (!diSet.Exists) diSet.Create();
                //VYTVORIM TEXTOVY SOUBOR
                System.IO.FileStream fsSlovnik = new System.IO.FileStream(lPath,
                                               System.IO.FileMode.Create);

                //zapisi se do souboru v utf8
                System.Text.Encoding utf8 = System.Text.Encoding.UTF8;
                // Encoding.UTF8 emits a byte order mark, so the written file starts with one.
                // FileMode.Create above truncates an existing file or makes a new one.
                StreamWriter swtSlovnik = new StreamWriter(fsSlovnik, utf8);

                //zapisujeme list do souboru
                foreach (string sWrite in list)
                {
                    swtSlovnik.WriteLine(sWrite);
                }

                swtSlovnik.Flush(); //ulozi cache ve streamWriteru do souboru
                swtSlovnik.Close(); //uzavre tok streamWriteru
                fsSlovnik.Close(); //uzavre tok streamu do souboru
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Collects lines that start with '#' together with their zero-based position in the file.
        /// The first line is read before the loop and is never checked, and empty lines are skipped
        /// but still counted.
        /// </summary>
        public static List<KeyValuePair<string, int>> FileReadUTF8(String lPath)
        {
            List<KeyValuePair<string, int>> list = new List<KeyValuePair<string, int>>();
            try
            {
                // otevru soubor pro čtení
                System.IO.FileStream fsStream = new System.IO.FileStream(lPath,
                            System.IO.FileMode.Open);
                System.Text.Encoding utf8 = System.Text.Encoding.UTF8;

                StreamReader srLoad = new StreamReader(fsStream, utf8);

                int nCnt = 0;
                string sLoad = srLoad.ReadLine();
                // nCnt holds the index of the line the next ReadLine returns, so each stored
                // number is that line's zero-based index. For the lines "a", "#x", "", "#y" the
                // result is ("#x", 1) and ("#y", 3).
                nCnt++;
                while (sLoad != null)
                {
                    sLoad = srLoad.ReadLine();
                    if (sLoad != null) //kvuli osetreni null case EOF
                    {
                        if (sLoad.Length > 0) //kvuli osetreni zadani prazdneho radku
                        {
                            if (sLoad[0].Equals('#')) //jestily prvni znak je #
                            {
                                KeyValuePair<string, int> valUnknownKey = new KeyValuePair<string, int>(sLoad, nCnt);
                                list.Add(valUnknownKey);
                            }
                        }
                    }
                    nCnt++;
                }
                srLoad.Close();
                fsStream.Close();
                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
