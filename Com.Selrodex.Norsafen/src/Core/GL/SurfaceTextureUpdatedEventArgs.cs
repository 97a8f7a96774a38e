/*
 * EventArgs holding the SurfaceTexture and two ints from a texture-update callback, exposed
 * unchanged through get-only properties.
 */
using System;
using Android.Graphics;

namespace Com.Selrodex.Norsafen.Core.GL {
    public class SurfaceTextureUpdatedEventArgs : EventArgs {

        SurfaceTexture p0;
        int p1;
        int p2;

        /// <summary>
        /// Stores the arguments as given, with no null or range checks.
        /// </summary>
        public SurfaceTextureUpdatedEventArgs (SurfaceTexture p0, int p1, int p2)
        {
            this.p0 = p0;
            this.p1 = p1;
            this.p2 = p2;
        }

        public SurfaceTexture P0 {
            get { return p0; }
        }

        public int P1 {
            get { return p1; }
        }

        public int P2 {
            get { return p2; }
        }
    }
}
