/*
 * Holds a setting's Name and Description, both freely settable and unchecked.
 */
namespace Melrinix.Common.Settings
{
    public class BaseSetting
    {
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
