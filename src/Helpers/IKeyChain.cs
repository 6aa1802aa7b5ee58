/*
 * Keeps, returns and deletes one stored password behind a platform implementation.
 */
namespace ParkingLite.Helpers {
    
    
    public interface IKeyChain {
        
        void SetPasswordKeyChain(string pass);
        
        string GetPasswordKeyChain();
        
        void DeletePasswordKeyChain();
    }
}
