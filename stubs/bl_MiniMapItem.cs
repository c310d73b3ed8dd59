// Stand-in for the minimap asset's item: it keeps whether the object's icon is shown.
using UnityEngine;

public class bl_MiniMapItem : MonoBehaviour
{
    public bool shown = true;

    public void DestroyItem(bool icon) => shown &= !icon;
}
