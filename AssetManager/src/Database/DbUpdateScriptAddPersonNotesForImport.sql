/* Adds the personnel notes as an import field (FieldID 78; run when the row is missing). */
INSERT INTO "Fields" ("FieldID", "FieldName", "FieldLabel", "RecordType", FIELDTYPE, CANIMPORT)
  VALUES (78, 'NOTES', 'Notes', 'Personnel', 'Native', 'true');
