using System;
using System.Collections.Generic;

namespace Jalbero.Apk.NobatDarman.DataModel
{
    public class reqParaAptDto
    {
        /// <summary>
        /// Id is a public field while the rest are properties.
        /// </summary>
        public long Id;
        public generalType srv { get; set; } // خدمت
        public generalType prv { get; set; } // استان
        public string reqNote { get; set; } // یادداشت درخواست
        public generalType hspl { get; set; } // بیمارستان
        public int dptId { get; set; } // ربخش 
        public string ntlId { get; set; } // کد ملی
        public DateTime reqD { get; set; } // تاریخ درخواست 
        public List<reqParaAptImgDto> images { get; set; } // عکس های متصل به نوبت
        /// <summary>
        /// aptD and aptid are nullable, so a request can exist without an appointment date or
        /// number.
        /// </summary>
        public DateTime? aptD { get; set; } // تاریخ نوبت 
        public long? aptid { get; set; } // شماره نوبت
        /// <summary>
        /// m is a generalType like srv, prv and hspl.
        /// </summary>
        public generalType m { get; set; } // برای ارسال موبایل یا آبفشان
        public string HsplNote { get; set; } // یادداشت در بیمارستان 
    }
}
