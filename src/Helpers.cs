/*
 * Plain data classes hold territory, region and employee records, with a territory linking to one
 * region and a set of employees. A separate employee view model carries an id, names and an
 * address. None of the classes hold logic beyond reading and writing backing fields. A territory
 * stores RegionID and Region independently, so keeping them consistent is left to callers.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data.Entity;
using System.Diagnostics.CodeAnalysis;

namespace CustomStylesOnDataBound
{
  public class Territory
  {
    private string _territoryID;
    private string _territoryDescription;
    private int _regionID;
    private Region _region;
    private System.Collections.Generic.ICollection<Employee> _employees;

    public Territory()
    {
      // Starts with an empty set so employees can be added without a null check, though the setter
      // can still replace it, even with null.
      this.Employees = new System.Collections.Generic.HashSet<Employee>();
    }

    public  string TerritoryID
    {
        get { return this._territoryID; }
        set { this._territoryID = value; }
    }

    public  string TerritoryDescription
    {
        get { return this._territoryDescription; }
        set { this._territoryDescription = value; }
    }

    public  int RegionID
    {
        get { return this._regionID; }
        set { this._regionID = value; }
    }

    public virtual  Region Region
    {
        get { return this._region; }
        set { this._region = value; }
    }

    /// <summary>
    /// Because Employee does not override Equals, the default HashSet treats employees as
    /// duplicates only when they are the same instance.
    /// </summary>
    public virtual  System.Collections.Generic.ICollection<Employee> Employees
    {
        get { return this._employees; }
        set { this._employees = value; }
    }
  }

  public class Region
  {
    private int _regionID;

    public  int RegionID
    {
        get { return this._regionID; }
        set { this._regionID = value; }
    }
  }

  public class Employee
  {
    private int _employeeID;

    public  int EmployeeID
    {
        get { return this._employeeID; }
        set { this._employeeID = value; }
    }
  }
}

namespace CustomStylesOnDataBound.ViewModels
{

  /// <summary>
  /// Holds only display values and has no reference to Employee, so any copying between them
  /// happens elsewhere.
  /// </summary>
  public class EmployeeViewModel
  {
    private int _employeeId;
    private string _firstName;
    private string _lastName;
    private string _address;

    public  int EmployeeId
    {
        get { return this._employeeId; }
        set { this._employeeId = value; }
    }

    public  string FirstName
    {
        get { return this._firstName; }
        set { this._firstName = value; }
    }

    public string LastName
    {
        get { return this._lastName; }
        set { this._lastName = value; }
    }

    public string Address
    {
        get { return this._address; }
        set { this._address = value; }
    }
  }
}
