// Stand-in for the camera and face-recognition library (FaceCoreFunction) the live check-in screen uses: no camera here, so no face is ever found.
using System.Collections.Generic;
using System.Drawing;

namespace FaceCoreFunction
{
    /// <summary>A known face: an employee and the template to match against.</summary>
    public class Face
    {
        public string FaceNo { get; set; }
        public byte[] FaceTemplate { get; set; }
        public int departid { get; set; }
        public string FaceName { get; set; }
        public string departName { get; set; }
    }

    /// <summary>The result for one face in a frame.</summary>
    public class MacthResult
    {
        public byte[] CurrentFaceTamplate { get; set; }
        public bool Macthed { get; set; }
        public Face Macthface { get; set; }
        public Image ResultImage { get; set; }
        public Image ResultTinyImage { get; set; }
    }

    /// <summary>The result for every face in a frame.</summary>
    public class multi_MacthResult
    {
        public Image ResultImage { get; set; }
        public List<MacthResult> MacthResultlist { get; set; } = new List<MacthResult>();
    }

    /// <summary>
    /// The camera and recognition engine (held by the attendance manager as FaceServe). With no camera every frame is
    /// empty: no image, no face, nothing matched.
    /// </summary>
    public class FaceEngine
    {
        /// <summary>The camera name given to OpenCamera, or null when closed.</summary>
        public string CameraName { get; private set; }

        public void OpenCamera(string camName)
        {
            CameraName = camName;
        }

        public void config(bool detectMultiple, int minFaceSize, int step, float detectThreshold, float matchThreshold)
        {
        }

        public multi_MacthResult Multi_MatchCurrentframe(List<Face> faces)
        {
            return new multi_MacthResult();
        }

        public MacthResult MatchCurrentframe(List<Face> faces)
        {
            return new MacthResult();
        }

        public void closeCam()
        {
            CameraName = null;
        }
    }
}
