/*
 * Backs a page that wraps a new Employee in a Track<Employee> and, on request, shows the tracker's
 * Before and After text or "No changes." OnInitialized runs Reset first, so GetChanges always has
 * a tracker to read.
 */
using GithubPages.Models;
using Microsoft.AspNetCore.Components;
using ObjectTrackers;

namespace GithubPages.Pages
{
	[Route("/objecttrackerspreview")]
	public partial class ObjectTrackersPreview
	{
		#region -- PROPERTIES --
		public Track<Employee> EmployeeTracked
		{
			get;
			set;
		}

		public Employee Employee
		{
			get;
			set;
		}

		public string Before
		{
			get;
			set;
		}

		public string After
        {
            get;
            set;
        }
		#endregion

		#region -- METHODS --

		protected override void OnInitialized()
		{
			Reset();
		}

		private void GetChanges()
		{
			if (EmployeeTracked.HasChanges())
			{
				Before = EmployeeTracked.Before;
				After = EmployeeTracked.After;
			}
			else
			{
				Before = "No changes.";
				After = "No changes.";
			}
		}

		private void Reset()
		{
			Employee = new();
			// The tracker is built from the same Employee instance the page exposes.
			EmployeeTracked = new(Employee);
			// Clearing both strings removes text left by an earlier GetChanges.
			Before = string.Empty;
			After = string.Empty;
		}
        #endregion
    }
}
