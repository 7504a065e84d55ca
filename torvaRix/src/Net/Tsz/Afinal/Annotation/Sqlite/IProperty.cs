using System;
using Java.Lang.Annotation;
using Android.Runtime;

namespace Net.Tsz.Afinal.Annotation.Sqlite
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='net.tsz.afinal.annotation.sqlite']/interface[@name='Property']"
	[Register ("net/tsz/afinal/annotation/sqlite/Property", "", "Net.Tsz.Afinal.Annotation.Sqlite.IPropertyInvoker")]
	public interface IProperty : global::Java.Lang.Annotation.IAnnotation
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='net.tsz.afinal.annotation.sqlite']/interface[@name='Property']/method[@name='column' and count(parameter)=0]"
		[global::Android.Runtime.Register ("column", "()Ljava/lang/String;", "GetColumnHandler:Net.Tsz.Afinal.Annotation.Sqlite.IPropertyInvoker, torvaRix")]
		string Column ();

		// Metadata.xml XPath method reference: path="/api/package[@name='net.tsz.afinal.annotation.sqlite']/interface[@name='Property']/method[@name='defaultValue' and count(parameter)=0]"
		[global::Android.Runtime.Register ("defaultValue", "()Ljava/lang/String;", "GetDefaultValueHandler:Net.Tsz.Afinal.Annotation.Sqlite.IPropertyInvoker, torvaRix")]
		string DefaultValue ();

	}

}
