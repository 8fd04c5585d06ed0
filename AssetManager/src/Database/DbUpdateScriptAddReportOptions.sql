/* Schema version 37: the custom header, footer and logo of each report (the Options dialog), and
   the personnel display name as a column the personnel list can show (Select Columns). */
ALTER TABLE REPORTS ADD CUSTOMHEADER VARCHAR(255), ADD CUSTOMFOOTER VARCHAR(255), ADD LOGO BLOB SUB_TYPE BINARY;
INSERT INTO "Fields" ("FieldID", "FieldName", "FieldLabel", "RecordType", FIELDTYPE, CANIMPORT)
  VALUES (128, 'DISPLAYNAME', 'Name', 'PersonnelListView', 'System.String', 'false');
