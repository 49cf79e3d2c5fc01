/// <summary>Callback after an operation is done.</summary>
public delegate void CallbackSuccess();
