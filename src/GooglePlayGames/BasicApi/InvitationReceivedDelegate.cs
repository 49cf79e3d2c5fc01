namespace GooglePlayGames.BasicApi
{
    using GooglePlayGames.BasicApi.Multiplayer;

    /// <summary> Callback type for when an invitation is received.
    /// </summary>
    /// <param name='invitation'>
    /// the <code>Invitation</code> received.
    /// </param>
    /// <param name='shouldAutoAccept'>
    /// whether the invitation is for auto-matching (<code>true</code>) or an explicitly invited
    /// someone to play (<code>false</code>).
    /// </param>
    public delegate void InvitationReceivedDelegate(Invitation invitation, bool shouldAutoAccept);
}
