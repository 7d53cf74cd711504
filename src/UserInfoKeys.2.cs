namespace MyDMS.BusinessLayer
{
    /// <summary>
    ///Composite keys are the combination of more than one columns
    /// lets be the <c>PrimaryKeys</c>.
    /// </summary>
    public class UserInfoKeys
    {




        private int _user_Code;



        public UserInfoKeys(int user_Code)
        {

            // The key is fixed at construction; there is no setter, so a new key object is needed
            // for a different user.
            _user_Code = user_Code;
   

        }



        public int User_Code
        {
            get { return _user_Code; }
        }


    }
}
