/*
 * Event data for GetCarsCompleted: MainPageModel reads Result only when Error is null, so a failed
 * lookup is reported through Error.
 */
namespace ELLEDEX.Toolkit.Tester
{
    using System;
    using System.Collections.Generic;

    public class GetCarsCompletedEventArgs : EventArgs
    {
        List<Car> result;
        Exception error;

        public List<Car> Result
        {
            get { return result; }
            set { result = value; }
        }

        public Exception Error
        {
            get { return error; }
            set { error = value; }
        }
    }
}
