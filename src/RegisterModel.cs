namespace Mibelor.PC.Model
{
    /// <summary>
    /// 注册信息, handed on from one registration step to the next
    /// </summary>
    public static class RegisterModel
    {
        public static string UserId;
        public static string Email;
        public static string NickName;
        public static string Password;
        public static string DeviceID;
        public static string WatchId;
        public static string Phone;
        public static string Weight;
        public static string Height;
        public static string Birthday;
    }
}
