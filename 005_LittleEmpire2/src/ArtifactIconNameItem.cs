using UnityEngine;

/// <summary>
/// An artifact's icon with its name under it.
/// </summary>
public class ArtifactIconNameItem : MonoBehaviour
{
    public ItemIcon Icon;
    public ItemFrame Frame;
    public UILabel NameLabel;

    public void SetArtifactType(GlobalType type)
    {
        Icon.SetIconType(type);
        Frame.SetItemType(type);
        NameLabel.text = type.GetName();
    }
}
