/*
 * Plain data holder for ClcNo, a StartDate and EndDate pair, and a long ID.
 */
using System;

namespace Jalbero.Apk.NobatDarman
{
    public class TurnState
    {
        public int ClcNo { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public long ID { get; set; }
    }
}
