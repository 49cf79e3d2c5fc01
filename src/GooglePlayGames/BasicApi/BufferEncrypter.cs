namespace GooglePlayGames.BasicApi
{
    /// <summary>Delegate to encrypt and sign data before saving to the cloud.</summary>
    /// <param name="encrypt">Whether to encrypt or decrypt.</param>
    /// <param name="data">Bytes to encrypt/decrypt.</param>
    /// <returns>The processed bytes.</returns>
    public delegate byte[] BufferEncrypter(bool encrypt, byte[] data);
}
