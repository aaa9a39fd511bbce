/*
 * Produces a growing series of numbers kept in a file between calls, and the constructor prints
 * numbers for sixty seconds. GetNextNumber opens the file exclusively and retries while another
 * holder locks it, then reads the last time and number stored there. An empty file, or a stored
 * time on a different day of the year, starts from a new random base between 100000 and 999998.
 * The method adds a random step and writes the current time and the result back over the start of
 * the file.
 */
using System;
using System.IO;

namespace Jalbero.Apk.NobatDarman.Class
{
    public class GenerateNumber
    {
        public GenerateNumber()
        {
            Random ran = new Random();
            DateTime dt = DateTime.Now.AddSeconds(60.0);
            while (DateTime.Now < dt)
                Console.WriteLine(GetNextNumber(ran));
        }

        public static int GetNextNumber(Random rand)
        {
            DateTime lastDT;
            int lastRandom;
            DateTime now = DateTime.Now;
            string fileName = "C:\\num.txt";
            FileStream fs = null;
            while (fs == null)
            {
                try
                {
                    fs = File.Open(fileName, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);
                }
                catch (IOException) when (File.Exists(fileName))
                {
                    // پرونده در دست دیگری است: دوباره؛ خطای دیگر (مسیر غیرقابل نوشتن) بالا می رود
                }
            }
            using (fs)
            {
                if (fs.Length == 0)
                {
                    lastDT = now;
                    lastRandom = rand.Next(100000, 999999);
                }
                else
                {
                    StreamReader sr = new StreamReader(fs);
                    lastDT = DateTime.Parse(sr.ReadLine());
                    lastRandom = int.Parse(sr.ReadLine());
                    if (lastDT.DayOfYear != now.DayOfYear)
                    {
                        lastRandom = rand.Next(100000, 999999);
                    }
                }

                // Next's upper bound is exclusive, so the step is 10 to 999; for example, a stored
                // 500000 yields a value from 500010 to 500999.
                int res = lastRandom + rand.Next(10, 1000);

                // Rewinds after the reader has consumed the stream so that the new time and number
                // are written from the start of the file.
                fs.Seek(0, SeekOrigin.Begin);
                using (StreamWriter sw = new StreamWriter(fs))
                {
                    sw.WriteLine(now);
                    sw.WriteLine(res);
                }

                return res;
            }
            
        }
    }
}
