namespace RaldaRa
{
    /// <summary>
    /// One saved gallery item, as listed by clsGallerymethod.GetGalleryInformation. ImgGuid is the
    /// name of the item's sub-folder, DirectoryPath its full path, ImgPath its preview image.
    /// </summary>
    public class clsGallery
    {
        public string Title { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public string ImgGuid { get; set; } = string.Empty;
        public string ImgPath { get; set; } = string.Empty;
        public string DirectoryPath { get; set; } = string.Empty;
    }
}
