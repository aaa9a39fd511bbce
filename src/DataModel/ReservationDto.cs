using System;
using System.Collections.Generic;

namespace Jalbero.Apk.NobatDarman.DataModel
{
    public class ReservationDto
    {
        /// <summary>
        /// Id is a public field, not a property, so mappers that read only properties skip it.
        /// Every other member is a property.
        /// </summary>
        public long Id;
        public string ntlId { get; set; } // کد ملی<
        public int prvId { get; set; } // استان
        public int orgnId { get; set; } // شبکه
        public int clinicId { get; set; } // دپارتمان
        public int phyId { get; set; } // پزشک
        public string reqNote { get; set; } // توضیحات بیماران
        public List<reqParaAptImgDto> images { get; set; }// تصاویر بیماران
        public DateTime reqD { get; set; } // تاریخ  و ساعت درخواست نوبت
        public string Ip { get; set; } // آی پی کیوسک
        public string mobile { get; set; } // شماره موبایل
    }
}
