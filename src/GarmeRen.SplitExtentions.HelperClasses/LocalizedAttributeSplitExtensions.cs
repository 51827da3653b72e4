/*
 * Description attribute whose text is fetched on each read from Localization.GetString by key and
 * default value, then wrapped in a fixed prefix and postfix.
 */
using System.ComponentModel;

namespace GarmeRen.SplitExtentions.HelperClasses;

public class LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue, string prefix, string postfix)
    : DescriptionAttribute(displayNameKey)
{
    private readonly string _defaultValue = defaultValue;
    private readonly string _postfix = postfix;
    private readonly string _prefix = prefix;

    public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue) : this(displayNameKey,
        defaultValue, "", "")
    {
    }

    /// <summary>
    /// DescriptionValue holds the key given to the base constructor; the two-argument constructor
    /// passes empty affixes, leaving the text unwrapped.
    /// </summary>
    public override string Description =>
        _prefix + Ac.Mui.Localization.GetString(DescriptionValue, _defaultValue) + _postfix;
}
