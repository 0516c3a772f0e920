/*
 * Keeps the inventory program's shared state and moves it to and from disk. The data folder is
 * resolved first from a pointer file under the roaming application-data folder, and the Employees,
 * Orders, Products and Customers subfolders hang off it. Each record is serialized with
 * BinaryFormatter into its own numbered file. SetMaxValues counts those files before the Load
 * methods read them back into static lists, so LoadActualData runs them in that order. Company
 * info, password, mail account and settings use single files. Shared helpers parse text, send
 * mail, sort list views, open detail forms and shut down the program.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;

namespace EasyInv
{
    /// <summary>
    /// Static container for every loaded record and path. All other code reads and writes these
    /// fields directly, so a value changed here is seen everywhere without passing objects around.
    /// </summary>
    public static class clsStorage
    {
        
        /// <summary>
        /// Version number carried by the class; nothing in this class reads it.
        /// </summary>
        public static double VersionNum = 1.2;

        /// <summary>
        /// Total is how many records are loaded and saved; Max caps how many numbered files are
        /// counted on load and written on save.
        /// </summary>
        public static int TotalEmployees = 0, MaxTotalEmployees = 10;
        public static int TotalOrders = 0, MaxTotalOrders = 10;
        public static int TotalProducts = 0, MaxTotalProducts = 10;
        public static int TotalCustomers = 0, MaxTotalCustomers = 10;

        /// <summary>
        /// Holds only the datainfo.txt pointer file; the records themselves live under GeneralDir,
        /// which the user chooses.
        /// </summary>
        public static string DataDir = Environment.GetFolderPath(
                                        Environment.SpecialFolder.ApplicationData) + @"\EasyInv";

        /// <summary>
        /// Root folder chosen by the user, set by SaveDataLocation or LoadDataLocation; every other
        /// directory field is derived from it.
        /// </summary>
        public static string GeneralDir;

        /// <summary>
        /// Built as GeneralDir plus a Data subfolder, and null until a data location has been saved
        /// or loaded.
        /// </summary>
        public static string EmployeeDir;
        public static string OrderDir;
        public static string ProductDir;
        public static string CustomerDir;
        public static string OtherDir;

        /// <summary>
        /// Despite the name this is a full file path, OtherDir plus settings.txt, and not a folder.
        /// </summary>
        public static string SettingsDir;

        /// <summary>
        /// Each list is recreated empty by SetMaxValues and filled by its Load method; list index i
        /// matches file number i + 1.
        /// </summary>
        public static List<EmployeeClass> Employees;
        public static List<OrderClass> Orders;
        public static List<ProductClass> Products;
        public static List<CustomerClass> Customers;

        /// <summary>
        /// Parallel to Products: entry i carries product i + 1's ID and current stock for display,
        /// and is kept in step by LoadProducts and SaveProduct.
        /// </summary>
        public static List<TempProductClass> TempProducts;

        // Verified Password
        [Serializable] public class PasswordClass
        {

            public string Password;

            public PasswordClass(string Password)
            {

                this.Password = Password;
            }

        }
        /// <summary>
        /// Filled only by LoadPassword and written by SavePassword; stays null until one of them or
        /// other code assigns it.
        /// </summary>
        public static PasswordClass Password;

        // Email
        [Serializable] public class EmailClass
        {

            /// <summary>
            /// Address used both as sender and as login name when SendEmail authenticates with the
            /// SMTP server.
            /// </summary>
            public string Email;
            public string Password;
            public string SmtpHost;
            public int SmtpPort;
            public bool UseSSL;

            public EmailClass(string Email, string Password, string SmtpHost, int SmtpPort, bool UseSSL)
            {

                this.Email = Email;
                this.Password = Password;
                this.SmtpHost = SmtpHost;
                this.SmtpPort = SmtpPort;
                this.UseSSL = UseSSL;
            }

        }
        /// <summary>
        /// Holds the plain password in memory; only the copy written by SaveEmail is encrypted.
        /// </summary>
        public static EmailClass UserEmail;

        // Company Info
        [Serializable] public class CompanyInfoClass
        {

            public string Name, PhoneNumber, Address, City, State, Zip, Country, TempLogoPath, LogoPath;

            public CompanyInfoClass(string Name, string Phone, string Address, string City, string State, string Zip, string Country, string TempLogoPath, string LogoPath)
            {

                this.Name = Name;
                this.PhoneNumber = Phone;
                this.Address = Address;
                this.City = City;
                this.State = State;
                this.Zip = Zip;
                this.Country = Country;
                this.TempLogoPath = TempLogoPath;
                this.LogoPath = LogoPath;

            }

        }
        /// <summary>
        /// Always set after LoadActualData, because LoadCompanyInfo substitutes empty fields when
        /// the file is missing.
        /// </summary>
        public static CompanyInfoClass CompanyInfo;

        // Employee Details
        [Serializable] public class EmployeeClass
        {

            public int EmployeeID;
            public string Name;
            public DateTime DateEmployed;
            public string PhoneNumber;
            public string EmailAddress;
            public string Address;
            public string City;
            public string State;
            public string ZipCode;
            public string Country;

            public string EmployeeNotes;
            public int TotalSales;
            public bool IsActive;

            /// <summary>
            /// Both lists are created empty in the constructor so callers can Add to them at once
            /// without a null check.
            /// </summary>
            public List<EmployeeProductClass> Product;
            public List<EmployeeOrderClass> Order;

            public EmployeeClass(int ID, string Name, DateTime DateEmployed, string PhoneNumber,
                string Email, string Address, string City, string State, string ZipCode, string Country,
                int TotalSales, bool IsActive, string Notes)
            {

                this.EmployeeID = ID;
                this.Name = Name;
                this.DateEmployed = DateEmployed;
                this.PhoneNumber = PhoneNumber;
                this.EmailAddress = Email;
                this.Address = Address;
                this.City = City;
                this.State = State;
                this.ZipCode = ZipCode;
                this.Country = Country;
                this.TotalSales = TotalSales;
                this.IsActive = IsActive;
                this.EmployeeNotes = Notes;;

                Product = new List<EmployeeProductClass>();
                Order = new List<EmployeeOrderClass>();

            }

        }
        /// <summary>
        /// Entry in an employee's Product list, pairing a product number with a sales count.
        /// </summary>
        [Serializable] public class EmployeeProductClass
        {

            public int ProductNum;
            public int Sales;

            public EmployeeProductClass(int ProductNum, int Sales)
            {

                this.ProductNum = ProductNum;
                this.Sales = Sales;

            }

        }
        /// <summary>
        /// Entry in an employee's Order list, holding one order number.
        /// </summary>
        [Serializable] public class EmployeeOrderClass
        {

            public int OrderNum;

            public EmployeeOrderClass(int OrderNum)
            {

                this.OrderNum = OrderNum;

            }

        }

        // Order Details
        [Serializable] public class OrderClass
        {

            public int OrderID;
            public DateTime OrderDateTime;

            public string OrderNotes;

            /// <summary>
            /// Money values are doubles; the tax and discount amounts are stored beside the inputs
            /// they came from.
            /// </summary>
            public double TotalPrice;
            public double TaxAdded;
            public double TaxPercentage;
            public double Shipping;
            public double Discount;
            public double DiscountValue;

            /// <summary>
            /// Used as zero-based indexes into Employees and Customers by UpdateTodaysActivity; a
            /// negative value means no employee or customer is linked.
            /// </summary>
            public int EmployeeNum;
            public int CustomerNum;

            public byte OrderStatus;
            public byte DiscountType;

            /// <summary>
            /// The order's line items; created empty in the constructor.
            /// </summary>
            public List<OrderProductClass> Product;

            public OrderClass(int ID, DateTime OrderDateTime, double TotalPrice,
                              double TaxAdded, double TaxPercentage, double Shipping,
                              double Discount, double DiscountValue, int EmployeeNum, int CustomerNum,
                              byte OrderStatus, byte DiscountType, string Notes)
            {

                this.OrderID = ID;
                this.OrderDateTime = OrderDateTime;

                this.TotalPrice = TotalPrice;

                this.TaxAdded = TaxAdded;
                this.TaxPercentage = TaxPercentage;

                this.Shipping = Shipping;

                this.Discount = Discount;
                this.DiscountValue = DiscountValue;

                this.EmployeeNum = EmployeeNum;
                this.CustomerNum = CustomerNum;

                this.OrderStatus = OrderStatus;
                this.DiscountType = DiscountType;

                this.OrderNotes = Notes;

                Product = new List<OrderProductClass>();

            }

        }
        [Serializable] public class OrderProductClass
        {

            // The ID number corresponds to the loation of the product in the
            // array. To access the array, it must be subtracted by 1.
            public int ID;
            /// <summary>
            /// Number of units of the product this line item covers.
            /// </summary>
            public int QuantitySold;

            public OrderProductClass(int ID, int QuantitySold)
            {

                this.ID = ID;
                this.QuantitySold = QuantitySold;

            }

        }

        // Product Details [GoTo: SaveProduct] - DISPLAY/TABLE
        public class TempProductClass
        {

            /// <summary>
            /// One-based product ID, so entry i of TempProducts holds ID i + 1.
            /// </summary>
            public int ProductID;
            /// <summary>
            /// Copied from ProductClass.CurrentStock and refreshed by SaveProduct whenever a
            /// product is saved.
            /// </summary>
            public int CurrentStock;

            public TempProductClass(int ID, int CurrentStock)
            {

                this.ProductID = ID;
                this.CurrentStock = CurrentStock;

            }

        }

        /// <summary>
        /// Not linked to TempProductClass: this is the persisted record, written to ProductN.np.
        /// </summary>
        [Serializable] public class ProductClass
        {

            public int ProductID;
            public string Name;
            public int StartingStock;
            public int CurrentStock;
            public int AmountSold;
            public double Cost;
            public double Price;

            /// <summary>
            /// SKU entries, each tied to an order number; created empty in the constructor.
            /// </summary>
            public List<ProductSKUClass> ProductSKU;

            /// <summary>
            /// Entries pairing an ID with a quantity sold; created empty in the constructor.
            /// </summary>
            public List<ProductOrderClass> Order;

            public ProductClass(int ID, string Name, int StartingStock, int CurrentStock,
                                int AmountSold, double Cost, double Price)
            {

                this.ProductID = ID;
                this.Name = Name;
                this.StartingStock = StartingStock;
                this.CurrentStock = CurrentStock;
                this.AmountSold = AmountSold;
                this.Cost = Cost;
                this.Price = Price;

                ProductSKU = new List<ProductSKUClass>();

                Order = new List<ProductOrderClass>();

            }

        }
        /// <summary>
        /// One SKU string together with the order number it belongs to.
        /// </summary>
        [Serializable] public class ProductSKUClass
        {

            public string SKU;
            public int OrderNum;

            public ProductSKUClass(string SKU, int OrderNum)
            {

                this.SKU = SKU;
                this.OrderNum = OrderNum;

            }

        }
        /// <summary>
        /// Same shape as OrderProductClass, an ID and a quantity sold.
        /// </summary>
        [Serializable] public class ProductOrderClass
        {

            public int ID;
            public int QuantitySold;

            public ProductOrderClass(int ID, int QuantitySold)
            {

                this.ID = ID;
                this.QuantitySold = QuantitySold;

            }

        }

        // Customer Details
        [Serializable] public class CustomerClass
        {

            /// <summary>
            /// Written to CustomerN.np where N is the list index plus one.
            /// </summary>
            public int CustomerID;
            public string Name;
            public string PhoneNumber;
            public string EmailAddress;
            public string Address;
            public string City;
            public string State;
            public string ZipCode;
            public string Country;

            public string CustomerNotes;
            public int TotalPurchases;

            /// <summary>
            /// Created empty in the constructor so new customers can collect entries straight away.
            /// </summary>
            public List<CustomerProductClass> Product;
            public List<CustomerOrderClass> Order;

            public CustomerClass(int ID, string Name, string PhoneNumber, string Email,
                string Address, string City, string State, string ZipCode, string Country, int TotalPurchases, string Notes)
            {

                this.CustomerID = ID;
                this.Name = Name;
                this.PhoneNumber = PhoneNumber;
                this.EmailAddress = Email;
                this.Address = Address;
                this.City = City;
                this.State = State;
                this.ZipCode = ZipCode;
                this.Country = Country;
                this.TotalPurchases = TotalPurchases;
                this.CustomerNotes = Notes;

                Product = new List<CustomerProductClass>();
                Order = new List<CustomerOrderClass>();

            }

        }

        /// <summary>
        /// Entry in a customer's Product list, pairing a product number with an amount purchased.
        /// </summary>
        [Serializable] public class CustomerProductClass
        {

            public int ProductNum;
            public int AmountPurchased;

            public CustomerProductClass(int ProductNum, int AmountPurchased)
            {

                this.ProductNum = ProductNum;
                this.AmountPurchased = AmountPurchased;

            }

        }
        /// <summary>
        /// Entry in a customer's Order list, holding one order number.
        /// </summary>
        [Serializable] public class CustomerOrderClass
        {

            public int OrderNum;

            public CustomerOrderClass(int OrderNum)
            {

                this.OrderNum = OrderNum;

            }

        }

        /// <summary>
        /// Passed by ref into ShowForm, which sets the flag to true before opening a detail form
        /// for an existing record.
        /// </summary>
        public static bool EmployeesReadOnly = false, OrdersReadOnly = false, ProductsReadOnly = false, CustomersReadOnly = false;
        /// <summary>
        /// Zero-based index of the record that ShowForm opened, taken from the clicked list item's
        /// text minus one.
        /// </summary>
        public static int EmployeeReadOnlyNum, OrderReadOnlyNum, ProductReadOnlyNum, CustomerReadOnlyNum;

        // FOR FILE SAVING PURPOSES
        public static string DecimalSeparator;

        /// <summary>
        /// Loaded from and saved to the settings file; stays false when that file is missing.
        /// </summary>
        public static bool UseProductSKUs = false;

        /// <summary>
        /// Must be assigned before UpdateTodaysActivity runs, since that method writes into this
        /// form's activity text box.
        /// </summary>
        public static frmMain MainMenu;

        /// <summary>
        /// The directory fields must already be set by SaveDataLocation or LoadDataLocation,
        /// because every path below is built from them.
        /// </summary>
        public static void LoadActualData()
        {
            
            // Writing an empty company record first guarantees the file exists, so later code can
            // read it without a missing-file case.
            if (!File.Exists(OtherDir + @"\companyinfo.np"))
                SaveCompanyInfo(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);

            // Has to run before the Load methods: it creates the empty lists and sets the counts
            // that those methods loop over.
            SetMaxValues();
            LoadEmployees();
            LoadOrders();
            LoadProducts();
            LoadCustomers();

            // Read after the record lists and before the activity summary; it only touches
            // UseProductSKUs.
            LoadSettings();

            LoadCompanyInfo();

            // Runs last because it indexes into Employees, Orders and Customers, which must be
            // fully loaded.
            UpdateTodaysActivity();

        }

        /// <summary>
        /// Counts consecutive numbered files for each record type, starting from 1. Example: if
        /// Employee1.np and Employee2.np exist but Employee3.np does not, the counter goes 1, 2, 3,
        /// stops, and the decrement leaves 2. A gap ends the count, so with Employee2.np missing
        /// only Employee1 is counted. If all eleven files exist, the counter reaches 11, the cap
        /// test fails, and the result is 10.
        /// </summary>
        public static void SetMaxValues()
        {

            string file = string.Empty;

            Employees = new List<EmployeeClass>();

            // Starts at 1 because file numbers are one-based.
            TotalEmployees = 1;
            file = EmployeeDir + @"\Employee" + TotalEmployees + ".np";
            while (File.Exists(file) && TotalEmployees <= MaxTotalEmployees)
            {

                TotalEmployees++;
                file = EmployeeDir + @"\Employee" + TotalEmployees + ".np";

            }
            // The loop stops one past the last file found, so one is taken off to get the count.
            TotalEmployees--;

            Orders = new List<OrderClass>();

            TotalOrders = 1;
            file = OrderDir + @"\Order" + TotalOrders + ".np";
            while (File.Exists(file) && TotalOrders <= MaxTotalOrders)
            {

                TotalOrders++;
                file = OrderDir + @"\Order" + TotalOrders + ".np";

            }
            TotalOrders--;

            Products = new List<ProductClass>();

            TotalProducts = 1;
            file = ProductDir + @"\Product" + TotalProducts + ".np";
            while (File.Exists(file) && TotalProducts <= MaxTotalProducts)
            {

                TotalProducts++;
                file = ProductDir + @"\Product" + TotalProducts + ".np";

            }
            TotalProducts--;

            Customers = new List<CustomerClass>();

            TotalCustomers = 1;
            file = CustomerDir + @"\Customer" + TotalCustomers + ".np";
            while (File.Exists(file) && TotalCustomers <= MaxTotalCustomers)
            {

                TotalCustomers++;
                file = CustomerDir + @"\Customer" + TotalCustomers + ".np";

            }
            TotalCustomers--;

            // Emptied here as well, so LoadProducts rebuilds it to match Products.
            TempProducts = new List<TempProductClass>();

        }

        // DATA DIRECTORY
        public static bool SaveDataLocation(string DataLocation)
        {

            // Check for directory
            if (!Directory.Exists(DataDir))
                Directory.CreateDirectory(DataDir);


            // The old root is kept so it can be put back if the new folder proves unwritable.
            string Temp = GeneralDir;
            GeneralDir = DataLocation;

            // Check for read / write permissions (even in admin folders)
            try
            {

                // Creating and closing a throwaway file checks write access; any exception,
                // whatever its cause, is taken as a permission failure.
                File.Create(GeneralDir + @"\testpath.np").Close();

            }
            catch
            {

                MessageBox.Show("This folder requires administrative permissions and cannot be " +
                    "set as the EasyInv data location. Please select another folder.",
                    "Administrative Permissions Required!", MessageBoxButtons.OK);

                // Undo the tentative change so the previous location stays in effect.
                GeneralDir = Temp;

                return false;

            }

            // Save the file
            StreamWriter FilePath = new StreamWriter(DataDir + @"\datainfo.txt");
            // The pointer file holds one line, the chosen folder, and is what LoadDataLocation
            // reads on the next start.
            using (FilePath)
            {

                FilePath.WriteLine(DataLocation);

                FilePath.Flush();
                FilePath.Close();
                FilePath.Dispose();

            }

            // The Data subfolders are only named here; this method does not create them.
            EmployeeDir = GeneralDir + @"\Data\Employees";
            OrderDir = GeneralDir + @"\Data\Orders";
            ProductDir = GeneralDir + @"\Data\Products";
            CustomerDir = GeneralDir + @"\Data\Customers";
            OtherDir = GeneralDir + @"\Data\Other";

            SettingsDir = OtherDir + @"\settings.txt";

            // Delete the temp file
            File.Delete(GeneralDir + @"\testpath.np");

            // True means the location passed the write test and all directory fields now point
            // under it.
            return true;

        }
        // Read / Write Permissions are not checked on load. It's already been done.
        public static bool LoadDataLocation()
        {

            // Check the file and directory
            if (File.Exists(DataDir + @"\datainfo.txt"))
            {

                // Only the first line is read; anything after it is ignored.
                using (StreamReader FilePath = new StreamReader(DataDir + @"\datainfo.txt"))
                {
                    GeneralDir = FilePath.ReadLine();

                    FilePath.Close();
                    FilePath.Dispose();
                }

                // If the saved directory doesn't exist, return
                if (!Directory.Exists(GeneralDir))
                    return false;

                // Reached only when the saved folder still exists; when it is gone, GeneralDir
                // keeps the path that was read but the derived fields stay as they were.
                EmployeeDir = GeneralDir + @"\Data\Employees";
                OrderDir = GeneralDir + @"\Data\Orders";
                ProductDir = GeneralDir + @"\Data\Products";
                CustomerDir = GeneralDir + @"\Data\Customers";
                OtherDir = GeneralDir + @"\Data\Other";

                SettingsDir = OtherDir + @"\settings.txt";

                return true;

            }


            // False when no pointer file exists yet, which is how callers can tell that a data
            // location has never been chosen.
            return false;

        }

        // Password Save and Load Functions
        public static void SavePassword()
        {

            // The file is overwritten whole each time through FileMode.Create.
            string file = OtherDir + @"\upadm.np";
            FileStream stream = new FileStream(file, FileMode.Create);
            BinaryFormatter formatter = new BinaryFormatter();

            // Serializes whatever is in the static Password field.
            formatter.Serialize(stream, Password);
            stream.Close();

        }
        public static void LoadPassword()
        {

            string file = OtherDir + @"\upadm.np";
            // FileMode.Open throws if the file is missing, so callers must make sure it exists
            // before calling.
            FileStream stream = new FileStream(file, FileMode.Open);
            BinaryFormatter formatter = new BinaryFormatter();

            // Replaces the static Password with the stored object.
            Password = (PasswordClass)formatter.Deserialize(stream);
            stream.Close();

        }

        // Email Save and Load Functions
        public static void SaveEmail()
        {

            string file = OtherDir + @"\ueadm.np";
            FileStream stream = new FileStream(file, FileMode.Create);
            BinaryFormatter formatter = new BinaryFormatter();

            // The mail account's password is stored encrypted for the current user, never as plain text
            string StoredPassword = Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(UserEmail.Password), null, DataProtectionScope.CurrentUser));

            // A new EmailClass is serialized so that the in-memory UserEmail keeps its plain
            // password; the encrypted bytes are stored as Base64 so they fit in the string field.
            formatter.Serialize(stream, new EmailClass(UserEmail.Email, StoredPassword, UserEmail.SmtpHost, UserEmail.SmtpPort, UserEmail.UseSSL));
            stream.Close();

        }
        public static void LoadEmail()
        {

            // Unlike LoadPassword, a missing file here is handled and not an error.
            string file = OtherDir + @"\ueadm.np";

            if (File.Exists(file))
            {

                FileStream stream = new FileStream(file, FileMode.Open);
                BinaryFormatter formatter = new BinaryFormatter();

                // The Password field read here still holds the Base64 text of the encrypted bytes
                // until the decryption step below replaces it.
                UserEmail = (EmailClass)formatter.Deserialize(stream);
                stream.Close();

                // A file saved before passwords were encrypted holds the plain password, which is kept as it is
                try { UserEmail.Password = Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(UserEmail.Password), null, DataProtectionScope.CurrentUser)); }
                catch (FormatException) { }
                catch (CryptographicException) { }

            }
            else
            {

                // Port 0 and empty strings mark a mail account that has not been set up.
                UserEmail = new EmailClass(string.Empty, string.Empty, string.Empty, 0, false);

            }

        }

        // Company Info Save and Load Functions
        public static void SaveCompanyInfo(string Name, string PhoneNum, string Address, string City, string State, string ZipCode,
                                            string Country, string TempLogo, string Logo)
        {

            // Overwrites the whole file; the static CompanyInfo is replaced with the same values
            // so memory and disk match.
            string file = OtherDir + @"\companyinfo.np";
            FileStream stream = new FileStream(file, FileMode.Create);
            BinaryFormatter formatter = new BinaryFormatter();

            CompanyInfo = new CompanyInfoClass(Name, PhoneNum, Address, City, State, ZipCode, Country, TempLogo, Logo);

            formatter.Serialize(stream, CompanyInfo);
            stream.Close();

        }
        public static void LoadCompanyInfo()
        {

            // Read during LoadActualData after the default file has been created.
            string file = OtherDir + @"\companyinfo.np";

            if (File.Exists(file))
            {

                FileStream stream = new FileStream(file, FileMode.Open);
                BinaryFormatter formatter = new BinaryFormatter();

                CompanyInfo = (CompanyInfoClass)formatter.Deserialize(stream);

                stream.Close();

            }
            else
            {

                // Fallback so callers can always read CompanyInfo fields without a null check.
                CompanyInfo = new CompanyInfoClass(string.Empty, string.Empty, string.Empty,
                                string.Empty, string.Empty, string.Empty,
                                string.Empty, string.Empty, string.Empty);

            }

        }


        // EMPLOYEES Start

        // Save and Load Functions

        // Called when data program is closed
        public static void SaveEmployees(int EmployeeCount)
        {

            string file;
            FileStream stream;

            // One formatter object is reused for every record file in the loop.
            BinaryFormatter formatter = new BinaryFormatter();    // Moved outside because it never changes

            if (EmployeeCount <= MaxTotalEmployees) // Only save if the actual amount is less or equal to the maximum
            {

                // The count passed in becomes the new total, so later loads and saves use it.
                TotalEmployees = EmployeeCount;

                // Index i goes to file i + 1: Employees[0] is written to Employee1.np.
                for (int i = 0; i < TotalEmployees; i++)
                {

                    // Save each employee in its own file (easier to access)
                    file = EmployeeDir + @"\Employee" + (i + 1) + ".np";
                    stream = new FileStream(file, FileMode.Create);

                    formatter.Serialize(stream, Employees[i]);
                    stream.Close();

                }

            }
        }
        public static void SaveEmployee(int EmployeeNum)
        {

            // EmployeeNum is a zero-based index, so it has to be below Max; index 9 is the last
            // one written, to Employee10.np.
            if (EmployeeNum < MaxTotalEmployees)
            {

                // Index 4, for example, is written to Employee5.np.
                string file = EmployeeDir + @"\Employee" + (EmployeeNum + 1) + ".np";
                FileStream stream = new FileStream(file, FileMode.Create);
                BinaryFormatter formatter = new BinaryFormatter();

                // Check if the total is to be updated
                if (EmployeeNum >= TotalEmployees)
                    TotalEmployees = EmployeeNum + 1;

                // Employees must already hold an entry at this index, or the indexer throws after
                // the file has been opened.
                formatter.Serialize(stream, Employees[EmployeeNum]);
                stream.Close();

            }

        }

        public static void LoadEmployees()
        {

            // When no files were counted the list stays empty and nothing is opened.
            if (TotalEmployees > 0)
            {

                string file;
                FileStream stream;

                BinaryFormatter formatter = new BinaryFormatter();

                // One-based loop over file names; each record is appended, so Employees[i - 1]
                // comes from Employee{i}.np.
                for (int i = 1; i <= TotalEmployees; i++)
                {

                    // Get a fresh start with each employee
                    file = EmployeeDir + @"\Employee" + i + ".np";
                    stream = new FileStream(file, FileMode.Open);

                    // The list must be empty beforehand, as SetMaxValues leaves it; otherwise
                    // records would be appended after old entries.
                    Employees.Add((EmployeeClass)formatter.Deserialize(stream));
                    stream.Close();

                }

            }

        }

        // END Employees

        // ORDERS
        // Save and Load Functions

        // Called when data program is closed
        public static void SaveOrders(int OrderCount)
        {

            // Orders follow the same numbered-file scheme as employees.
            string file;
            FileStream stream;

            BinaryFormatter formatter = new BinaryFormatter();

            if (OrderCount <= MaxTotalOrders) // Only save if the actual amount is less or equal to the maximum
            {

                // Orders[i] is written to Order{i + 1}.np for every i below the new total.
                TotalOrders = OrderCount;

                for (int i = 0; i < TotalOrders; i++)
                {

                    // Save each order in its own file (easier to access)
                    file = OrderDir + @"\Order" + (i + 1) + ".np";
                    stream = new FileStream(file, FileMode.Create);

                    formatter.Serialize(stream, Orders[i]);
                    stream.Close();

                }

            }

        }

        public static void SaveOrder(int OrderNum)
        {

            // Zero-based index check against the cap; a new order at index TotalOrders raises the
            // total by one.
            if (OrderNum < MaxTotalOrders)
            {

                string file = OrderDir + @"\Order" + (OrderNum + 1) + ".np";
                FileStream stream = new FileStream(file, FileMode.Create);
                BinaryFormatter formatter = new BinaryFormatter();

                // Check if the total is to be updated
                if (OrderNum >= TotalOrders)
                    TotalOrders = OrderNum + 1;

                formatter.Serialize(stream, Orders[OrderNum]);
                stream.Close();

            }

        }

        /// <summary>
        /// Needs SetMaxValues to have set TotalOrders and created an empty Orders list.
        /// </summary>
        public static void LoadOrders()
        {

            if (TotalOrders > 0)
            {

                string file;
                FileStream stream;

                BinaryFormatter formatter = new BinaryFormatter();

                // File numbers run from 1 to TotalOrders, and each order is appended in that
                // order.
                for (int i = 1; i <= TotalOrders; i++)
                {

                    // Get a fresh start with each order
                    file = OrderDir + @"\Order" + i + ".np";
                    stream = new FileStream(file, FileMode.Open);

                    Orders.Add((OrderClass)formatter.Deserialize(stream));
                    stream.Close();

                }

            }

        }

        // END Orders


        // PRODUCTS
        // Save and Load Functions

        // Called when data program is closed
        public static void SaveProducts(int ProductCount)
        {

            string file;
            FileStream stream;

            BinaryFormatter formatter = new BinaryFormatter();

            if (ProductCount <= MaxTotalProducts) // Only save if the actual amount is less or equal to the maximum
            {

                // Same rule as employees: nothing is written when the count is above the cap.
                TotalProducts = ProductCount;

                for (int i = 0; i < TotalProducts; i++)
                {

                    // Save each Product in its own file (easier to access)
                    file = ProductDir + @"\Product" + (i + 1) + ".np";
                    stream = new FileStream(file, FileMode.Create);

                    formatter.Serialize(stream, Products[i]);
                    stream.Close();

                }

            }

        }

        public static void SaveProduct(int ProductNum)
        {

            // Saving also keeps TempProducts in step with Products, so the display list matches
            // what is written.
            if (ProductNum < MaxTotalProducts)
            {

                string file = ProductDir + @"\Product" + (ProductNum + 1) + ".np";
                FileStream stream = new FileStream(file, FileMode.Create);
                BinaryFormatter formatter = new BinaryFormatter();

                // Check if the total is to be updated
                if (ProductNum >= TotalProducts)
                {

                    // A new product past the current total adds a display entry with its one-based
                    // ID; an existing one has its stock copied across instead.
                    TotalProducts = ProductNum + 1;
                    TempProducts.Add(new TempProductClass(ProductNum + 1, Products[ProductNum].CurrentStock));

                }
                else
                    TempProducts[ProductNum].CurrentStock = Products[ProductNum].CurrentStock;

                // TempProducts must already have an entry at this index when the product is not
                // new, since the branch above indexes it directly.
                formatter.Serialize(stream, Products[ProductNum]);
                stream.Close();

            }

        }

        public static void LoadProducts()
        {

            // Builds Products and TempProducts side by side, so their indexes match.
            if (TotalProducts > 0)
            {

                string file;
                FileStream stream;

                BinaryFormatter formatter = new BinaryFormatter();

                for (int i = 1; i <= TotalProducts; i++)
                {

                    // Get a fresh start with each Product
                    file = ProductDir + @"\Product" + i + ".np";
                    stream = new FileStream(file, FileMode.Open);

                    Products.Add((ProductClass)formatter.Deserialize(stream));
                    stream.Close();

                    // i is one-based, so the product just added sits at index i - 1; its ID and
                    // stock form the display entry.
                    TempProducts.Add(new TempProductClass(i, Products[i - 1].CurrentStock));

                }

            }

        }

        // END Products

        // CUSTOMERS
        // Save and Load Functions

        // Called when data program is closed
        public static void SaveCustomers(int CustomerCount)
        {

            string file;
            FileStream stream;

            BinaryFormatter formatter = new BinaryFormatter();

            if (CustomerCount <= MaxTotalCustomers) // Only save if the actual amount is less or equal to the maximum
            {

                // Customers[i] is written to Customer{i + 1}.np.
                TotalCustomers = CustomerCount;

                for (int i = 0; i < TotalCustomers; i++)
                {

                    // Save each Customer in its own file (easier to access)
                    file = CustomerDir + @"\Customer" + (i + 1) + ".np";
                    stream = new FileStream(file, FileMode.Create);

                    formatter.Serialize(stream, Customers[i]);
                    stream.Close();

                }

            }

        }

        public static void SaveCustomer(int CustomerNum)
        {

            // Same pattern as the other single-record saves: file number is index plus one, and
            // the total grows when the index reaches it.
            if (CustomerNum < MaxTotalCustomers)
            {

                string file = CustomerDir + @"\Customer" + (CustomerNum + 1) + ".np";
                FileStream stream = new FileStream(file, FileMode.Create);
                BinaryFormatter formatter = new BinaryFormatter();

                // Check if the total is to be updated
                if (CustomerNum >= TotalCustomers)
                    TotalCustomers = CustomerNum + 1;

                formatter.Serialize(stream, Customers[CustomerNum]);
                stream.Close();

            }

        }

        public static void LoadCustomers()
        {

            // Needs SetMaxValues to have run, so that TotalCustomers is set and Customers is
            // empty.
            if (TotalCustomers > 0)
            {

                string file;
                FileStream stream;

                BinaryFormatter formatter = new BinaryFormatter();

                for (int i = 1; i <= TotalCustomers; i++)
                {

                    // Get a fresh start with each Customer
                    file = CustomerDir + @"\Customer" + i + ".np";
                    stream = new FileStream(file, FileMode.Open);

                    Customers.Add((CustomerClass)formatter.Deserialize(stream));
                    stream.Close();

                }

            }

        }

        // END Customers

        // To keep track of the daily acitivity automatically
        public static void UpdateTodaysActivity()
        {

            // Builds a text summary of today's new employees and orders and puts it in the main
            // form's activity box.
            StringBuilder TodaysActivity = new StringBuilder();

            // DateTime.Today is midnight of the current day, so compared values must have no time
            // part to match.
            DateTime Today = DateTime.Today;
            DateTime date;

            int EmployeeCounter, OrderCounter;

            // Start by displaying the new employee(s) that have joined
            for (EmployeeCounter = 0; EmployeeCounter < TotalEmployees; EmployeeCounter++)
            {

                // DateEmployed is compared as stored, so only a value at exactly midnight today
                // counts as joining today.
                if (Employees[EmployeeCounter].DateEmployed == Today)
                    TodaysActivity.AppendLine(Employees[EmployeeCounter].Name + " (ID: " + Employees[EmployeeCounter].EmployeeID + ") " +
                                                    "joined the company as an employee!");

            }

            // Then display the orders that were made
            for (OrderCounter = 0; OrderCounter < TotalOrders; OrderCounter++)
            {

                // The order's time is stripped to midnight before comparing. Example: an order
                // placed today at 14:05 becomes today at 00:00 and matches.
                date = new DateTime(Orders[OrderCounter].OrderDateTime.Year, Orders[OrderCounter].OrderDateTime.Month,
                                                    Orders[OrderCounter].OrderDateTime.Day);

                if (date == Today)
                {

                    // A non-negative EmployeeNum is taken as a zero-based index into Employees; a
                    // negative one gives the wording without an employee.
                    if (Orders[OrderCounter].EmployeeNum >= 0)
                        TodaysActivity.Append(Employees[Orders[OrderCounter].EmployeeNum].Name + " (ID: " + Employees[Orders[OrderCounter].EmployeeNum].EmployeeID +
                                            ") processed Order #" + Orders[OrderCounter].OrderID + " at " + Orders[OrderCounter].OrderDateTime.ToLongTimeString());
                    else
                        TodaysActivity.Append("Order #" + Orders[OrderCounter].OrderID + " was processed at " + Orders[OrderCounter].OrderDateTime.ToLongTimeString());

                    // The customer part finishes the line started above, so every matching order
                    // ends up on one line ending with a full stop.
                    if (Orders[OrderCounter].CustomerNum >= 0)
                        TodaysActivity.AppendLine(" for customer " + Customers[Orders[OrderCounter].CustomerNum].Name + " (ID: " +
                                                Customers[Orders[OrderCounter].CustomerNum].CustomerID + ").");
                    else
                        TodaysActivity.AppendLine(".");

                }

            }

            // Last, put the text in the textbox
            MainMenu.txtActivity.Text = TodaysActivity.ToString();

        }

        /// <summary>
        /// A missing file returns at once and leaves UseProductSKUs as it was, false by default.
        /// </summary>
        public static void LoadSettings()
        {

            if (!File.Exists(SettingsDir))
                return;

            using (FileStream stream = new FileStream(SettingsDir, FileMode.Open, FileAccess.Read))
            {

                using (StreamReader reader = new StreamReader(stream))
                {

                    // Only the first line is read; Convert.ToBoolean accepts "True" or "False", as
                    // written by SaveSettings.
                    UseProductSKUs = Convert.ToBoolean(reader.ReadLine());

                    reader.Close();

                }

            }

        }

        /// <summary>
        /// When SKUs are off and the file exists, it is deleted and nothing is written. In every
        /// other case the file is rewritten with the current value, which can be "False" if the
        /// file did not exist before.
        /// </summary>
        public static void SaveSettings()
        {

            if (!UseProductSKUs && File.Exists(SettingsDir))
            {

                File.Delete(SettingsDir);
                return;

            }

            // FileMode.Create truncates any earlier contents before the single line is written.
            using (FileStream stream = new FileStream(SettingsDir, FileMode.Create, FileAccess.Write))
            {

                using (StreamWriter writer = new StreamWriter(stream))
                {

                    writer.WriteLine(UseProductSKUs);

                    writer.Flush();
                    writer.Dispose();

                }
            }
        }

        // Global functions

        // Mono prints text in points but lines in hundredths of an inch; drawing in points
        // scaled to hundredths puts both where the printouts lay them out
        static public void SetPrintUnits(Graphics PageGraphics)
        {
            // Detecting Mono by the presence of the Mono.Runtime type; on other runtimes the
            // graphics are left unchanged.
            if (Type.GetType("Mono.Runtime") != null)
            {
                PageGraphics.PageUnit = GraphicsUnit.Point;
                // There are 72 points per inch, so one hundredth of an inch is 0.72 points; 100
                // units therefore become 72 points, one inch.
                PageGraphics.ScaleTransform(0.72f, 0.72f);
            }
        }

        static public char ConvertToChar(string text)
        {
            // char.TryParse succeeds only for a one-character string; otherwise the default null
            // character is returned.
            char tempChar;
            char.TryParse(text, out tempChar);

            return tempChar;
        }

        static public bool IsNumeric(string text)
        {
            // Accepts only values that fit in an int; decimals, empty text and null give false.
            int tempInt;
            return int.TryParse(text, out tempInt);
        }

        static public int ConvertToInt(string text)
        {
            // Failed parsing leaves 0, so "abc", an empty string and "0" all return 0.
            int tempInt;
            int.TryParse(text, out tempInt);

            return tempInt;
        }

        static public bool IsDouble(string text)
        {
            // double.TryParse uses the current culture, so the decimal separator accepted depends
            // on the system settings.
            double tempDouble;

            return double.TryParse(text, out tempDouble);
        }

        static public double ConvertToDouble(string text)
        {
            // Returns 0 when parsing fails, just as ConvertToInt does.
            double tempDouble;
            double.TryParse(text, out tempDouble);

            return tempDouble;
        }

        /// <summary>
        /// Opens a detail form for the list item under the mouse cursor, usually from a click
        /// handler. The ref flag and index tell the form which existing record to show.
        /// </summary>
        static public void ShowForm(string FormName, ref bool ReadOnly, ref int ReadOnlyNum,
                                    ListView ListView, Form DisplayForm, Form CurrentForm)
        {

            // Does nothing if a form with this name is already open, so clicking twice does not
            // stack dialogs.
            if (IsFormOpen(FormName))
                return;

            //  Make sure nothing is selected
            Point point = ListView.PointToClient(Cursor.Position);
            // The cursor's screen position is turned into list coordinates; clicking empty space
            // gives null, and nothing opens.
            ListViewItem item = ListView.GetItemAt(point.X, point.Y);

            if (item != null)
            {

                ReadOnly = true;
                // The first column holds the one-based ID. Example: text "3" gives index 2; text
                // that is not a number gives 0 - 1 = -1.
                ReadOnlyNum = ConvertToInt(item.Text) - 1;

                // Shown modally, so this call returns only after the detail form closes.
                DisplayForm.ShowDialog(CurrentForm);

            }

        }
        /// <summary>
        /// Matches on the Form.Name property, not on the window caption or type, and returns true
        /// at the first match.
        /// </summary>
        public static bool IsFormOpen(string TheFormName)
        {

            //loop through all the open forms
            foreach (Form TheForm in Application.OpenForms)
            {

                //If one has the same name
                if (TheForm.Name == TheFormName)
                {

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Clicking the same column again flips the sort direction; a new column becomes the sort
        /// key and resets to ascending. With ShouldChangeReverse false the column can change but
        /// the direction is left as it is.
        /// </summary>
        public static ListViewItemComparer GetListViewComparer(int ColumnNum, ref ListViewItemComparer TheComparer, bool ShouldChangeReverse = true)
        {

            //Determine if clicked column can be reversed
            if (ColumnNum == TheComparer.ColumnNum)
            {

                //Reverse the sorting for the same column
                if (ShouldChangeReverse == true)
                    TheComparer.ShouldReverse = !TheComparer.ShouldReverse;

            }
            else
            {

                // Determine what column to sort by
                TheComparer.ColumnNum = ColumnNum;

                // Sort it in ascending order
                if (ShouldChangeReverse == true)
                    TheComparer.ShouldReverse = false;

            }

            // Returns the same object it changed through ref, so callers can assign it straight to
            // a ListView sorter.
            return TheComparer;

        }

        /// <summary>
        /// Sends a message from the configured account to itself and reports the result in a
        /// message box. A nonzero IdentificationCode sends a password-reset code; zero sends a test
        /// message.
        /// </summary>
        public static bool SendEmail(string StartingEmailString, int IdentificationCode = 0)
        {

            string body;
            // Uses the decrypted password in UserEmail, so LoadEmail must have run first.
            NetworkCredential login = new NetworkCredential(UserEmail.Email, UserEmail.Password);

            // Configure the email
            System.Net.Mail.MailMessage emailMessage = new System.Net.Mail.MailMessage();
            // Sender and recipient are the same address, so the message goes back to the
            // configured account.
            emailMessage.From = new System.Net.Mail.MailAddress(UserEmail.Email, "IxviNex Software Support");
            emailMessage.To.Add(new System.Net.Mail.MailAddress(UserEmail.Email));

            // The code is written into the body as digits, and the user has to type it back into
            // the program.
            if (IdentificationCode != 0)
            {

                emailMessage.Subject = "EasyInv Password Recovery";

                body = "Hello " + UserEmail.Email + ",\n\n" +
                            "You have requested a password reset for EasyInv. Below, you will find the Identification " +
                            "Code for resetting your EasyInv password. Please enter this into EasyInv along with a new password." +
                            "\n\nIdentification Code: " + IdentificationCode + "\n\n";

                body += "If you have not requested a password reset for EasyInv, please discard this email immediately. " +
                            "Thank you!\n\n";

                body += "IxviNex Software Support" + "\n" +
                                    "support@inventory-help.example" + "\n" +
                                    "www.inventory-help.example";

            }
            else
            {

                // Test mode, used to check that the host, port, SSL setting and login work
                // together.
                emailMessage.Subject = "EasyInv Test Email";

                body = "Hello " + UserEmail.Email + ",\n\n" +
                            "Congratulations, your email is working! " + "\n\n";

                body += "IxviNex Software Support" + "\n" +
                                    "support@inventory-help.example" + "\n" +
                                    "www.inventory-help.example";

            }

            // Plain text body; the \n line breaks are kept as they are.
            emailMessage.Body = body;
            emailMessage.IsBodyHtml = false;
            emailMessage.Priority = System.Net.Mail.MailPriority.Normal;

            // Configure SMTP client
            System.Net.Mail.SmtpClient smtpClient =
                new System.Net.Mail.SmtpClient(UserEmail.SmtpHost, UserEmail.SmtpPort);
            // Turns off the Windows login so that only the stored address and password are sent to
            // the server.
            smtpClient.UseDefaultCredentials = false;
            smtpClient.Credentials = login;
            // Uses the SSL choice saved with the account; the port has to match what the server
            // expects for that mode.
            smtpClient.EnableSsl = UserEmail.UseSSL;

            try
            {

                // Send the email
                smtpClient.Send(emailMessage);
                // StartingEmailString names what was sent and begins the success message.
                MessageBox.Show(StartingEmailString + " has been sent to " + UserEmail.Email + ". If you do not see the email in your inbox, please check " +
                                    "your Spam folder.", "EasyInv", MessageBoxButtons.OK);

            }
            catch (Exception e)
            {

                MessageBox.Show("The email could not be sent to " + UserEmail.Email + ". " +
                                        "Error message: " + e.Message + "\n\n" +
                                        "If you do not recognize the error message or it " +
                                        "is not very detailed, it is possible that you do not have a connection to the internet. Please " +
                                        "make sure you can connect to the internet and then try again.\n\n" +
                                        "It is also possible that the password you have entered for your email " +
                                        "address is incorrect.", "EasyInv", MessageBoxButtons.OK);

                // Any exception, from the network or from authentication, shows its message and
                // gives false, so callers can react to a failed send.
                return false;

            }

            return true;
        }

        /// <summary>
        /// Disposes every open form and then exits. Any exception thrown while walking the open
        /// forms is caught and ignored, so Application.Exit is still reached.
        /// </summary>
        public static void EndProgram()
        {

            // Make sure the program completely ends
            try
            {

                // Forms are disposed one at a time while walking the live OpenForms collection.
                foreach (Form form in Application.OpenForms)
                {

                    form.Dispose();
                    form.Close();
                }

            }
            catch
            {

            }

            // Ends the message loop after all forms have been dealt with.
            Application.Exit();

        }

    }


}
