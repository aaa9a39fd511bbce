/*
 * Wraps one SQLite database file, given by its path, in per-table read, insert, update and delete
 * methods for user info, relatives, members, sign-out state, provinces and cities, messages,
 * surgery definitions and chat history. Every method opens its own SQLiteConnection on the stored
 * path inside a using block, so no connection survives between calls and callers need no open or
 * close step. Except in TableUserInfoExists, caught failures become sentinel results such as null,
 * -1, false or an error text. Many catch blocks also record a message in the shared ErrorException
 * field, so callers must check return values rather than expect exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using SQLite;
using Jalbero.Apk.NobatDarman.DataModel;

namespace Jalbero.Apk.NobatDarman.DataHelper
{
    public class DataBaseHelper
    {
        /// <summary>
        /// Holds the last error text, which most catch blocks set and no method here ever clears,
        /// so an old value can remain after a later success. GetMessageId, GetMessageCount,
        /// setReadMsg and GetMessageList never set it.
        /// </summary>
        public string ErrorException;
        private string path;
        private string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);

        /// <summary>
        /// dbPath is stored as given and opened afresh by each method; nothing is created or
        /// checked until a method runs.
        /// </summary>
        public DataBaseHelper(string dbPath)
        {
            path = dbPath;
        }

        /// <summary>
        /// Creates the UserInfo table when the database reports no columns for it, and may also
        /// create the SurgeryDef table. Unlike the other methods it has no try/catch, so SQLite
        /// errors reach the caller.
        /// </summary>
        public void TableUserInfoExists()
        {     
                using (var conn = new SQLiteConnection(path))
                {
                var tableInfo = conn.GetTableInfo(nameof(UserInfo)); //Here you get the table information
                // GetTableInfo returns one entry per column, so an empty result means the table
                // does not exist yet.
                if (tableInfo.Count == 0)
                {
                    conn.CreateTable<UserInfo>(); //table does not exists, create it.
                }
                if (!tableInfo.Where(a => a.Name == "").Any())
                { 
                    conn.CreateTable<SurgeryDef>();
                }
            }

        }
        #region userInfo
        /// <summary>
        /// Reads every UserInfo row: an empty table gives an empty list, while a SQLite failure
        /// gives null and sets ErrorException.
        /// </summary>
        public List<UserInfo> GetUserInfoImg()
        {
            try
            {
                // The using block disposes the connection on every return path, so the explicit
                // Close before each return is an early release, not the only one.
                using (var conn = new SQLiteConnection(path))
                {
                    var userInfos = new List<UserInfo>();
                    userInfos = conn.Table<UserInfo>().ToList();
                    conn.Close();
                    return userInfos;
                }

            }
            catch (SQLiteException)
            {
                ErrorException = $"خطا در بازیابی اطلاعات";
                return null;
            }
        }
        /// <summary>
        /// Inserts one row and returns the string "True" with a capital T, or the ErrorException
        /// text on a SQLite failure, so callers must compare the exact string.
        /// </summary>
        public string InsertUserInfo(UserInfo userInfo)
        {
            try
            {
                using (var conn = new SQLiteConnection(path))
                {
                    conn.Insert(userInfo);
                    conn.Close();
                    return "True";
                }

            }
            catch (SQLiteException)
            {
                ErrorException = $"خطا درذخیره اطلاعات";
                return ErrorException;
            }
        }
        #endregion

        #region Relative
        /// <summary>
        /// Unlike GetMembersList, an empty Relative table yields null rather than an empty list, so
        /// null covers both "no rows" and a SQLite failure.
        /// </summary>
        public List<Relative> GetRelativeList()
        {
            try
            {
                using (var conn = new SQLiteConnection(path))
                {
                    if (conn.Table<Relative>().Any())
                    {
                        var r = conn.Table<Relative>().ToList();
                        conn.Close();
                        return r;
                    }
                    conn.Close();
                    return null;
                }

            }
            catch (SQLiteException)
            {
                ErrorException = $"خطا در بارگذاری اطلا عات نسبت";
                return null;
            }
        }
        #endregion

        #region members
        /// <summary>
        /// Follows the same "True" or error-text contract as InsertUserInfo.
        /// </summary>
        public string InsertToMembers(Members members)
        {
            try
            {
                using (var conn = new SQLiteConnection(path))
                {
                    conn.Insert(members);
                    conn.Close();
                    return "True";
                }

            }
            catch (SQLiteException)
            {
                ErrorException = $"خطا درذخیره اطلاعات";
                return ErrorException;
            }
        }
        /// <summary>
        /// Returns an empty list when there are no members, and null only on a SQLite failure.
        /// </summary>
        public List<Members> GetMembersList()
        {
            try
            {
                using (var conn = new SQLiteConnection(path))
                {
                    var r = conn.Table<Members>().ToList();
                    conn.Close();
                    return r;
                }

            }
            catch (SQLiteException)
            {
                ErrorException = $"خطا در بازیابی اطلاعات";
                return null;
            }
        }
        /// <summary>
        /// Deletes the row matching the object's primary key and returns lowercase "true", unlike
        /// the insert methods' "True", or the error text on failure.
        /// </summary>
        public string DeleteSelectedMember(Members member)
        {
            try
            {

                using (var conn = new SQLiteConnection(path))
                {
                    conn.Delete(member);
                    conn.Close();
                    return "true";
                }

            }
            catch (SQLiteException)
            {
                ErrorException = $"خطا در حذف اطلاعات";
                return ErrorException;
            }
        }
        /// <summary>
        /// Loads all members and deletes them one at a time on the same connection. No transaction
        /// wraps the loop, so a failure partway keeps the rows already deleted. It catches any
        /// Exception, not only SQLiteException, so every failure becomes the error text.
        /// </summary>
        public string DeleteAllMember()
        {

            try
            {

                using (var conn = new SQLiteConnection(path))
                {
                    foreach (var item in conn.Table<Members>().ToList())
                    {
                        conn.Delete(item);
                    }
                    conn.Close();
                    return "true";
                }

            }
            catch (Exception)
            {
                ErrorException = $"خطا در حذف اطلاعات";
                return ErrorException;
            }
        }
        /// <summary>
        /// Reports whether a member with this national number exists as bool.ToString() text,
        /// "True" or "False". On a SQLite failure it returns the error text instead, which matches
        /// neither value.
        /// </summary>
        public string UniqeNatinalCode(string natinalCode)
        {

            try
            {
                using (var conn = new SQLiteConnection(path))
                {
                    var r = conn.Table<Members>().Where(a => a.natinalNUmber == natinalCode).Any().ToString();
                    conn.Close();
                    return r;
                }

            }
            catch (SQLiteException)
            {
                ErrorException = $"خطا در بازیابی اطلاعات";
                return ErrorException;
            }
        }
        #endregion

        #region states
        /// <summary>
        /// Appends a State row with signOute false. UpdateState and GetLastSignOutSetting read only
        /// the first State row, so this must run once before them, and rows added by later calls
        /// are ignored by both.
        /// </summary>
        public void InsertToState()
        {
            try
            {
                using (var conn = new SQLiteConnection(path))
                {
                    var r = new State { signOute = false };
                    conn.Insert(r);
                    conn.Close();
                }

            }
            catch (SQLiteException)
            {
                ErrorException = $"خطا در بارگذاری اطلا عات نسبت";
            }
        }
        public void UpdateState(bool stateValue)
        {
            try
            {
                using (var conn = new SQLiteConnection(path))
                {

                    // FirstOrDefault gives null when no State row exists; the next line then
                    // throws a NullReferenceException, which the SQLiteException catch does not
                    // handle.
                    var r = conn.Table<State>().FirstOrDefault();
                    r.signOute = stateValue;
                    conn.Update(r);
                    conn.Close();
                }

            }
            catch (SQLiteException)
            {

                ErrorException = $"خطا در بارگذاری اطلا عات نسبت";
            }
        }
        /// <summary>
        /// Returns the stored signOute flag from the first State row, or false on a SQLite failure.
        /// </summary>
        public bool GetLastSignOutSetting()
        {
            try
            {
                using (var conn = new SQLiteConnection(path))
                {
                    // Follows the same first-row rule: with no State row this throws instead of
                    // returning false, because only SQLiteException is caught.
                    var state = conn.Table<State>().FirstOrDefault().signOute;
                    conn.Close();
                    return state;
                }

            }
            catch (SQLiteException)
            {
                ErrorException = $"خطا در بارگذاری اطلا عات نسبت";
                return false;
            }
        }
        #endregion

        #region City Location
        /// <summary>
        /// Returns all provinces, or null on failure; nothing in this class inserts Province or
        /// City rows.
        /// </summary>
        public List<Province> GetProvince()
        {
            try
            {
                using (var conn = new SQLiteConnection(path))
                {
                    var list = conn.Table<Province>().ToList();
                    conn.Close();
                    return list;
                }

            }
            catch (SQLiteException)
            {
                ErrorException = $"خطا در بارگذاری اطلا عات نسبت";
                return null;
            }
        }
        /// <summary>
        /// Returns all cities unfiltered, or null on a SQLite failure.
        /// </summary>
        public List<City> GetCity()
        {
            try
            {
                using (var conn = new SQLiteConnection(path))
                {
                    var list = conn.Table<City>().ToList();
                    conn.Close();
                    return list;
                }

            }
            catch (SQLiteException)
            {
                ErrorException = $"خطا در بارگذاری اطلا عات نسبت";
                return null;
            }
        }
        /// <summary>
        /// Filters cities by ProvinceID in the query, so an unknown id gives an empty list rather
        /// than null.
        /// </summary>
        public List<City> GetSpecificCitys(int provinceId)
        {
            try
            {
                using (var conn = new SQLiteConnection(path))
                {
                    var list = conn.Table<City>().Where(a => a.ProvinceID == provinceId).ToList();
                    conn.Close();
                    return list;
                }

            }
            catch (SQLiteException)
            {
                ErrorException = $"خطا در بارگذاری اطلا عات نسبت";
                return null;
            }
        }
        /// <summary>
        /// Finds a city by comparing only the whole-degree parts of latitude and longitude. It
        /// returns the English name of the first city, in table order, whose truncated coordinates
        /// both match. It returns an empty string when no city matches or when the database fails.
        /// </summary>
        public string GetCityNameByLatLang(double lat, double longg)
        {
            try
            {
                using (var conn = new SQLiteConnection(path))
                {
                    var list = conn.Table<City>().ToList();
                    foreach (var item in list)
                    {
                        // Skips cities that have no stored Lat or Long.
                        if (item.Lat != null && item.Long != null)
                        {
                            // Lat and Long are stored as text. Parsing with the invariant culture
                            // keeps the dot as the decimal separator whatever the device locale,
                            // and Trim drops surrounding spaces.
                            var latCompare = double.Parse(item.Lat.Trim(), System.Globalization.CultureInfo.InvariantCulture);
                            var longCompare = double.Parse(item.Long.Trim(), System.Globalization.CultureInfo.InvariantCulture);
                            // Math.Truncate rounds toward zero: lat 35.7 and a stored "35.2" both
                            // give 35 and match. Likewise -0.4 and 0.6 both give 0, so points just
                            // either side of the equator or the prime meridian also match.
                            if (Math.Truncate(latCompare) == Math.Truncate(lat) && Math.Truncate(longCompare) == Math.Truncate(longg))
                            {
                                // Returning here ends the loop at the first match; the using block
                                // still disposes the connection.
                                return item.CityEn;
                            }
                        }
                    }

                    conn.Close();
                    return "";
                }

            }
            catch (SQLiteException)
            {
                ErrorException = $"خطا در بارگذاری اطلا عات نسبت";
                return "";
            }
        }
        #endregion

        #region Message
        /// <summary>
        /// Returns the highest appMsgNumId stored, 0 when there are no messages, and -1 on any
        /// exception.
        /// </summary>
        public long GetMessageId(string mobile)
        {
            try
            {
                using (var conn = new SQLiteConnection(path))
                {
                    // The Any check means Max only runs over a non-empty table.
                    if (conn.Table<Message>().Any())
                    {
                        var id = conn.Table<Message>().Max(a => a.appMsgNumId);
                        conn.Close();
                        return id;
                    }
                    else
                    {
                        return 0;
                    }
                }

            }
            catch (Exception)
            {
                return -1;
            }
        }
        /// <summary>
        /// Returns 0 for an empty Message table and -1 on any exception.
        /// </summary>
        public int GetMessageCount()
        {
            try
            {
                using (var conn = new SQLiteConnection(path))
                {
                    if (conn.Table<Message>().Any())
                    {
                        // The query orders messages by sndD descending, takes 50 and counts those
                        // whose m is not 3, the value setReadMsg writes to mark a message read.
                        int count = conn.Table<Message>().OrderByDescending(a => a.sndD).Take(50).Count(a => a.m != 3);
                        conn.Close();
                        return count;
                    }
                    else
                    {
                        return 0;
                    }
                }

            }
            catch (Exception)
            {
                return -1;
            }
        }
        /// <summary>
        /// Marks the message with this id as read by setting m to 3. It returns 1 whether or not a
        /// row matched, and -1 on any exception.
        /// </summary>
        public int setReadMsg(long id)
        {
            try
            {
                using (var conn = new SQLiteConnection(path))
                {
                    var msg = new Message();
                    if (conn.Table<Message>().Any())
                    {
                        msg = conn.Table<Message>().Where(a => a.id == id).FirstOrDefault();
                    }
                    if (msg != null)
                    {
                        msg.m = 3;
                        conn.Update(msg);
                    }

                    conn.Close();
                    return 1;
                }
            }
            catch (Exception)
            {
                return -1;

            }
        }
        /// <summary>
        /// Inserts one message and returns 1, or returns -1 and sets ErrorException on a SQLite
        /// failure.
        /// </summary>
        public int InsertToMessage(Message message)
        {
            try
            {
                using (var conn = new SQLiteConnection(path))
                {
                    conn.Insert(message);
                    conn.Close();
                    return 1;
                }

            }
            catch (SQLiteException)
            {
                ErrorException = $"خطا درذخیره اطلاعات";
                return -1;
            }
        }
        /// <summary>
        /// Copies the 50 most recent messages by sndD into MessageFile objects, with isCheck set to
        /// false. It returns null when there are no messages or on any exception.
        /// </summary>
        public List<MessageFile> GetMessageList()
        {
            try
            {
                using (var conn = new SQLiteConnection(path))
                {
                    if (conn.Table<Message>().Any())
                    {
                        var list = conn.Table<Message>().OrderByDescending(a => a.sndD).Take(50).ToList();
                        List<MessageFile> messageFiles = new List<MessageFile>();
                        foreach (var item in list)
                        {
                            MessageFile messageFile = new MessageFile
                            {
                                appMsgNumId = item.appMsgNumId,
                                id = item.id,
                                isCheck = false,
                                m = item.m,
                                sndD = item.sndD,
                                subject = item.subject,
                                text = item.text
                            };
                            messageFiles.Add(messageFile);
                        }
                        conn.Close();
                        return messageFiles;
                    }
                    return null;
                }

            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Fetches the stored Message row whose id equals msg.id and deletes it if found. It
        /// returns "true" even when no row matched, and the error text on a SQLite failure.
        /// </summary>
        public string DeleteSelectedMessage(MessageFile msg)
        {
            try
            {
                using (var conn = new SQLiteConnection(path))
                {
                    // BusyTimeout makes the connection wait up to one minute for another
                    // connection's lock before a busy error is raised.
                    conn.BusyTimeout = new TimeSpan(0, 1, 0);
                    var message = conn.Table<Message>().Where(a => a.id == msg.id).FirstOrDefault();
                    if (message != null)
                    {
                        conn.Delete(message);
                    }
                    conn.Close();
                    return "true";
                }

            }
            catch (SQLiteException)
            {
                ErrorException = $"خطا در حذف اطلاعات";
                return ErrorException;
            }
        }
        /// <summary>
        /// Empties the Message table row by row on one connection, waiting up to a minute on locks.
        /// A failure partway keeps the rows already deleted and returns the error text.
        /// </summary>
        public string EmtyMessageList()
        {
            try
            {

                using (var conn = new SQLiteConnection(path))
                {
                    conn.BusyTimeout = new TimeSpan(0, 1, 0);
                    foreach (var item in conn.Table<Message>().ToList())
                    {
                        conn.Delete(item);
                    }
                    conn.Close();
                    return "true";
                }

            }
            catch (SQLiteException)
            {
                ErrorException = $"خطا در حذف اطلاعات";
                return ErrorException;
            }
        }
        #endregion

        #region Surgery
        /// <summary>
        /// Follows the same "True" or error-text contract as the other insert methods.
        /// </summary>
        public string InsertToSurgery(SurgeryDef surg)
        {
            try
            {
                using (var conn = new SQLiteConnection(path))
                {
                    conn.Insert(surg);
                    conn.Close();
                    return "True";
                }

            }
            catch (SQLiteException)
            {
                ErrorException = $"خطا درذخیره اطلاعات";
                return ErrorException;
            }
        }
        /// <summary>
        /// Returns an empty list when there are no surgery definitions, and null on a SQLite
        /// failure.
        /// </summary>
        public List<SurgeryDef> GetSurgeryDefList()
        {
            try
            {
                using (var conn = new SQLiteConnection(path))
                {
                    var r = conn.Table<SurgeryDef>().ToList();
                    conn.Close();
                    return r;
                }

            }
            catch (SQLiteException)
            {
                ErrorException = $"خطا در بازیابی اطلاعات";
                return null;
            }
        }
        #endregion

        #region chatHistory
        /// <summary>
        /// Stores one chat history row under the same "True" or error-text contract.
        /// </summary>
        public string InsertchatHistory(ChatHistory chatdtl)
        {
            try
            {
                using (var conn = new SQLiteConnection(path))
                {
                    conn.Insert(chatdtl);
                    conn.Close();
                    return "True";
                }

            }
            catch (SQLiteException)
            {
                ErrorException = $"خطا درذخیره اطلاعات";
                return ErrorException;
            }
        }
        #endregion
    }
}
