/*
 * Holds one sprite's index, tags and resource paths; the indexer maps button states normal, hover
 * and armed to path slots 0, 1 and 2, and returns null for any other state.
 */
using UnityEngine;


/******************* Store meta data of sprite like tags, path, index**********/
public class TextureInfo 
{

    public int index;
    public string[] tags;
    public string[] path;
    public TextureInfo(int index, string[] tags, string[] path)
    {
        this.index = index;
        this.tags = tags;
        this.path = path;
    }

    /// <summary>
    /// The copy shares the same tags and path arrays, so a change to their elements shows in both
    /// objects.
    /// </summary>
    public TextureInfo(TextureInfo tf)
    {
        this.index = tf.index;
        this.tags = tf.tags;
        this.path = tf.path;
    }

    public TextureInfo() { }

    public string this[ButtonState state]
    {
        get
        {
            switch (state)
            {
                case ButtonState.normal: return path[0];
                case ButtonState.hover: return path[1];
                case ButtonState.armed: return path[2];
                default: return null;
            }

        }
    }

}
