namespace Netdrive
{
    // One saved credential for a bucket. XmlSerializer writes it alone and as List<constant>.
    public class constant
    {
        public string AccessKey { get; set; }
        public string SecretKey { get; set; }
        public string Region { get; set; }
        public string BucketName { get; set; }
        public string CloudProvider { get; set; }
    }
}
