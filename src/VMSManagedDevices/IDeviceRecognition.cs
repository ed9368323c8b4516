/*
 * Recognize maps a request to device models; AbortRecognition is its stop call.
 */
using System.Collections.Generic;

namespace VMSManagedDevices
{
    public interface IDeviceRecognition
    {
        List<DeviceRecognitionModel> Recognize(DeviceRecognitionRequest request);
        void AbortRecognition();
    }
}
