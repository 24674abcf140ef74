/// <summary>
/// A callback with no arguments.
/// </summary>
public delegate void CallBack();

/// <summary>
/// A callback with one argument.
/// </summary>
public delegate void CallBack<T>(T arg);
