// Stand-in for the Curvy spline package's mesh generator components (CurvyGenerator, CreateMesh, BuildVolumeMesh): inert scene components.
using UnityEngine;

namespace FluffyUnderware.Curvy.Generator
{
    public class CurvyGenerator : MonoBehaviour
    {
    }
}

namespace FluffyUnderware.Curvy.Generator.Modules
{
    public class CreateMesh : MonoBehaviour
    {
    }

    public class BuildVolumeMesh : MonoBehaviour
    {
    }
}
