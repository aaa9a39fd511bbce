/*
 * Cuts a list of MessageFile into zero-based pages of ten, recomputing shared static totals on
 * each call.
 */
using Jalbero.Apk.NobatDarman.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalbero.Apk.NobatDarman.Class
{
    class Paginator
    {
        /// <summary>
        /// Public and static, so every Paginator and every caller sees the count left by the most
        /// recent generatePage call.
        /// </summary>
        public static int TOTAL_NUM_ITEMS = 0;

        public const int ITEMS_PER_PAGE = 10;
       static int ITEMS_REMAINING;
        static int LAST_PAGE;
        public List<Jalbero.Apk.NobatDarman.DataModel.MessageFile> generatePage(int currentPage,List<Jalbero.Apk.NobatDarman.DataModel.MessageFile> dataList  )
        {
            TOTAL_NUM_ITEMS = dataList.Count();
            ITEMS_REMAINING = TOTAL_NUM_ITEMS % ITEMS_PER_PAGE;
            LAST_PAGE = TOTAL_NUM_ITEMS / ITEMS_PER_PAGE;

            // Example with 23 items: LAST_PAGE is 2 and ITEMS_REMAINING is 3, so page 1 returns
            // indices 10-19 and page 2 returns 20-22; with exactly 20 items, page 2 is the last
            // page and comes back empty.
            int firstIndex = currentPage * ITEMS_PER_PAGE;
            List<Jalbero.Apk.NobatDarman.DataModel.MessageFile> page = new List<MessageFile>();

            if (currentPage == LAST_PAGE) {
                for (int i = firstIndex; i < firstIndex + ITEMS_REMAINING; i++)
                {
                    page.Add(dataList[i]);
                }
            }
            else
            {
                for (int i = firstIndex; i < firstIndex + ITEMS_PER_PAGE; i++)
                {
                    page.Add(dataList[i]);
                }
            }

            return page;
        }
    }
}
