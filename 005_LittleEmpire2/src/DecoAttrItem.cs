/*
 * Holds the name and value labels of one decoration attribute row.
 */
using UnityEngine;

public class DecoAttrItem : MonoBehaviour
{
    public UILabel AttrNameLabel;
    public UILabel AttrValueLabel;
}
