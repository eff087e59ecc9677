/*
 * Describes one app action as a serializable struct: its title, the home and drawer groups it
 * belongs to, an image or font icon, how it acts, and its controller, URL, untyped data and custom
 * label. Because it is a struct, assigning it copies all fields.
 */
using System;

namespace TorvaNia.Base.Models;

[Serializable]
public struct AppProcess
{
    public string Title
    {
        get;
        set;
    }

    public string HomeGroup
    {
        get;
        set;
    }

    public string DrawerGroup
    {
        get;
        set;
    }

    public string ImageSource
    {
        get;
        set;
    }

    public string FontImageSource
    {
        get;
        set;
    }

    public ProcessActionType ActionType
    {
        get;
        set;
    }

    public string Controller
    {
        get;
        set;
    }

    public string URL
    {
        get;
        set;
    }

    public object Data
    {
        get;
        set;
    }

    public string CustomLabel
    {
        get;
        set;
    }
}
