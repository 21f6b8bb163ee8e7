// Stand-ins for the car (EVP), cycle and motorbike input packages: VehicleManager only switches them.
using UnityEngine;

namespace EVP
{
    public class VehicleStandardInput : MonoBehaviour
    {
    }
}

public class controlHub : MonoBehaviour
{
}

public class MotorBikeControl : MonoBehaviour
{
}
