/*
 * Holds two delegates passed as untyped objects, a caller and a callback, set once at construction
 * and exposed read-only.
 */
using System.Runtime.InteropServices;

namespace HidLibrary;

[StructLayout(LayoutKind.Auto, CharSet = CharSet.Unicode)]
public class HidAsyncState
{
    private readonly object _callerDelegate;

    private readonly object _callbackDelegate;

    public object CallerDelegate => _callerDelegate;

    public object CallbackDelegate => _callbackDelegate;

    /// <summary>
    /// Stores both arguments as given, with no null checks.
    /// </summary>
    public HidAsyncState(object callerDelegate, object callbackDelegate)
    {
        _callerDelegate = callerDelegate;
        _callbackDelegate = callbackDelegate;
    }
}
