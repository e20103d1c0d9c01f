/*
 * Declares avatar frame rows with a name and a description, loaded through the shared ConfigDataEx
 * base with no extra processing.
 */
namespace PeldeRia.ConfigData
{
    public class AvatarFrameData : ConfigDataEx<AvatarFrameData>
    {
        public string m_name;
        public string m_Des;

        public AvatarFrameData()
        {
        }

        public AvatarFrameData(string name) : base(name)
        {
        }
    }
}
