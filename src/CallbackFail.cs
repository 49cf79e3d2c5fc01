/// <summary>Callback after an operation has failed.</summary>
public delegate void CallbackFail();

/// <summary>Callback after an operation has failed, with an error code.</summary>
public delegate void CallbackFailWithParam(string error_code);
