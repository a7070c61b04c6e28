namespace TorvoVel.BLL.API
{
    /// <summary>
    /// Paths for the device endpoints. They are relative and are meant to be joined with ApiUri.
    /// Only ApiUri is mutable; the rest are compile-time constants.
    /// </summary>
    public static class Vars
    {
        /// <summary>
        /// Read once, when Vars is first used, so a later change to the url setting has no effect
        /// until the application restarts. If the setting is null, ToString throws inside the
        /// static initializer and every use of Vars fails.
        /// </summary>
        public static string ApiUri = TorvoVel.Properties.Settings.Default.url.ToString();
        /// <summary>
        /// گرفتن اطلاعات دستگاه و تست ارتباط
        /// </summary>
        public const string GetTestLink = "device/information";
        /// <summary>
        /// تنظیم تایم دستگاه
        /// </summary>
        public const string SetTime = "setTime";
        /// <summary>
        /// گرفتن رکورد های ثبت شده حضور و غیاب
        /// </summary>
        public const string GetRecord = "newFindRecords";
        /// <summary>
        /// حذف رکورد های ثبت شده حضور و غیاب
        /// </summary>
        public const string delRecord = "newDeleteRecords";

        //==============================================================================================================

        /// <summary>
        /// اضافه کردن افراد
        /// </summary>
        public const string CreatePerson = "person/create";
        /// <summary>
        /// ویرایش یک فرد
        /// </summary>
        public const string UpdatePerson = "person/update";
        /// <summary>
        /// حذف یک فرد
        /// </summary>
        public const string DeletePerson = "person/delete";

        //================================================================================================================

        /// <summary>
        /// گرفتن اطلاعات چهره یک فرد
        /// </summary>
        public const string FindFace = "face/find";
        /// <summary>
        /// حذف اطلاعات چهره یک فرد
        /// </summary>
        public const string DeleteFace= "face/delete";
        /// <summary>
        /// حذف اطلاعات چهره تمامی افراد
        /// </summary>
        public const string DeleteFacePerson= "face/deletePerson";

        //================================================================================================================

        /// <summary>
        /// ایجاد ویژگی چهره یک فرد تک قسمتی
        /// قدیمی
        /// </summary>
        public const string CreateFace= "face/create";

        /// <summary>
        /// ایجاد ویژگی چهره یک فرد
        /// جدید
        /// </summary>
        public const string _CreateFace = "face";

        //================================================================================================================


        /// <summary>
        ///شروع پایش چهره
        /// </summary>
        public const string Monitoring = "setIdentifyCallBack";

        /// <summary>
        /// آدرس دهی به پورت ارسال رکورد مچ چهره
        /// </summary>
        public const string GetCallBack = "device/callback";
    }
}
