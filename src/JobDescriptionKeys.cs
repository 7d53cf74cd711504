namespace MyDMS.BusinessLayer
{
    /// <summary>
    ///Composite keys are the combination of more than one columns
    /// lets be the <c>PrimaryKeys</c>.
    /// </summary>
    public class JobDescriptionKeys
    {




        private int _jD_Code;



        public JobDescriptionKeys(int jD_Code)
        {

            // The key is fixed at construction; there is no setter, so a new key object is needed
            // for another code.
            _jD_Code = jD_Code;
   

        }



        public int JD_Code
        {
            get { return _jD_Code; }
        }


    }
}
