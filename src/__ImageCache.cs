/*
 * Holds a sprite together with its sprite name and atlas name strings.
 */
using System.IO;

using UnityEngine;
using UnityEngine.UI;

using Path = System.IO.Path;
using File = System.IO.File;

class __ImageCache
{
    public string spriteName;
    public string atlasName;
    public Sprite sprite;
}
