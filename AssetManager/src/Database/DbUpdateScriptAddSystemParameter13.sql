/* Adds the personnel display-name format to an older database (run when the row is missing). */
INSERT INTO "SystemParams" ("ParameterKey", "ParameterName", "ParameterValue", "CreatedDateTime", "UpdatedDateTime")
  VALUES ('PersonnelNameFormat', '[Last Name], [First Name]', '{1}, {0}', CURRENT_TIMESTAMP, CURRENT_TIMESTAMP);
