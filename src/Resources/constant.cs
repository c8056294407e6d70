namespace Netdrive.Resources
{
    // The credentials of the last mount, copied here by LogForm.mountButton1_Click.
    public static class constant
    {
        public static string AccessKey { get; set; }
        public static string SecretKey { get; set; }
        public static string Region { get; set; }
        public static string BucketName { get; set; }
        public static string CloudProvider { get; set; }
    }
}
