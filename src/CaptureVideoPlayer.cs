/*
 * Tracks a capture player's native object pointer, frame size, pitch and playback state, and
 * releases them on disposal. Dispose(true) calls Destroy, which runs InternalCleanup.
 * InternalCleanup runs Stop, then ReleaseInterfaces, then deletes pC through Module1.Delete.
 */
using System;

namespace NetVideoPlayer
{
    public partial class CaptureVideoPlayer : IDisposable
    {
        private unsafe C* pC = null;

        static private int _instance_cnt = 0;

        public int FrameCount = 0;

        public unsafe sbyte* pBuffer = null;

        public PLAYER_STATE m_State;

        private unsafe tagVIDEOINFOHEADER* pVih = null;

        private int W;
        private int H;
        private int pitch;

        // -- Privates ------------------------------------------------------------

        private void Destroy()
        {
            InternalCleanup();
        }

        public int VideoWidth() { return W; }
        public int VideoHeight() { return H; }
        public int VideoPitch() { return pitch; }

        public unsafe void InternalCleanup()
        {
            Stop();
            ReleaseInterfaces();

            // After the delete, pC is set to null, so a second cleanup, for example from a
            // repeated Dispose, skips the delete.
            if (pC != null)
                Module1.Delete(pC, 1);
            pC = null;
        }

        //====================================================================
        // State
        //
        // Return the state the player is in
        //====================================================================

        public PLAYER_STATE State()
        {
            return m_State;
        }

        //====================================================================
        // SetState
        //
        // Set the state the player is in
        //====================================================================

        private void SetState(PLAYER_STATE state)
        {
            m_State = state;
        }

        private void Stop()
        {
            // This relies on the enum's numeric order: Playing, Graph_Paused, Nav_Paused and
            // Scanning all compare at or above Playing, so each of them drops to Graph_Stopped1.
            // Lower states stay unchanged.
            if (m_State >= PLAYER_STATE.PLAYER_STATE_Playing)
                SetState(PLAYER_STATE.PLAYER_STATE_Graph_Stopped1);
        }

        private unsafe void ReleaseInterfaces()
        {
            // This only clears the references; nothing here frees the memory they pointed to.
            pVih = null;
            pBuffer = null;
        }

        unsafe void MyDeleteMediaType(_AMMediaType* pmt)
        {
        }

        protected virtual void Dispose(bool disposing)
        {
            // Cleanup runs only on the explicit Dispose path, and Dispose(false) does nothing.
            if (disposing)
            {
                Destroy();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
