// Plain stand-in for NGUI's UILabel, an asset-store package that no registry serves: only what the script uses.
using UnityEngine;

public class UILabel
{
    public Color color;
}
